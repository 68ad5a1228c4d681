using BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

/// <summary>
/// Represents the settings for adding vertical free noggings.
/// </summary>
public class VerticalFreeNogingSettings : FetchVerticalLinesAndBeamsSettings
{
}
