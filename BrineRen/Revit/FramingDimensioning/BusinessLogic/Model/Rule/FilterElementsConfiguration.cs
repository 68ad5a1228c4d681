namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary> How a dimensioning rule filters the elements it measures. </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
