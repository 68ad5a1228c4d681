namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// The settings of one tab of the part or sheathing configuration tree; its tab template edits
    /// them.
    /// </summary>
    public class SettingsGroup
    {
    }
}
