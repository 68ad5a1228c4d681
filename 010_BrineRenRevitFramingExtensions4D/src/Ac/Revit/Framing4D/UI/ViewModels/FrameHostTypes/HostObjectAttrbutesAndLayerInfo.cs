namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The frame configuration of a host type with the information on its layers.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
