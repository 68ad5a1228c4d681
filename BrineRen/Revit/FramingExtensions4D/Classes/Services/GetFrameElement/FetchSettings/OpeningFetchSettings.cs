namespace BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    /// <summary>
    /// Which openings are taken when frame lines are collected.
    /// </summary>
    public class OpeningFetchSettings
    {
        /// <summary>
        /// Leaves out openings of in-place families.
        /// </summary>
        public bool DontTakeBuildInPlace = true;
    }
}
