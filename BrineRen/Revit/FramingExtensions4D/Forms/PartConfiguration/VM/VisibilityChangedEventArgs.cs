/*
 * Event data that carries one VisibilitySettings value for a visibility change; it is set at
 * construction and only read afterwards.
 */
using System;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(PartOrSheathingConfigurationVMBase.VisibilitySettings visibilitySettings)
        {
            VisibilitySettings = visibilitySettings;
        }

        public PartOrSheathingConfigurationVMBase.VisibilitySettings VisibilitySettings { get; }
    }
}
