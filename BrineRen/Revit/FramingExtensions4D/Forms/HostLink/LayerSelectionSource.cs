namespace BrineRen.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// How a layer was selected in the host link panel.
    /// </summary>
    public enum LayerSelectionSource
    {
        /// <summary> Its row was selected. </summary>
        Row,
        /// <summary> A sheathing or paneling configuration was linked to it. </summary>
        SheathingPaneling
    }
}
