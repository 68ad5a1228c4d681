/*
 * A plain tree tab whose caption and tag are given by the caller, with no preview images or hover
 * commands.
 */
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
