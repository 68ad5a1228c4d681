namespace BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    /// <summary>
    /// What is taken when the vertical lines and beams of a frame are collected.
    /// </summary>
    public class FetchVerticalLinesAndBeamsSettings
    {
        public OpeningFetchSettings OpeningSettings = new OpeningFetchSettings();

        public static FetchVerticalLinesAndBeamsSettings GetDefaultSettings()
        {
            return new FetchVerticalLinesAndBeamsSettings();
        }
    }
}
