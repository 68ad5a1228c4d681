/*
 * Two view-model types for framing setup. FrameConfigurationBaseSmartWalls adds a thickness that
 * is never serialized. HostObjAttributesInfoExtended wraps a Revit wall, floor or roof type with a
 * small WPF preview image and a flag for whether curtain-wall settings should show. The Revit type
 * and the image are kept out of XML output; only the base info and the curtain-wall centerline
 * choice are persisted.
 */
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        { }

        /// <summary>
        /// No display name is forwarded, so DisplayName falls back to Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid,
            BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType,
            int structuralMaterialType, double thicknessApi
            )
            : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }

    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        { }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public System.Windows.Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only a WallType whose Kind is Curtain shows the settings; other wall kinds and
                // any floor or roof type collapse them.
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
                    return System.Windows.Visibility.Visible;

                return System.Windows.Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer)
            : base(frameHostType)
        {
            this.CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // Revit renders 256×256, which the conversion below scales to 32×32; a type with no
            // preview leaves PreviewImage null.
            var preview = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));

            if (preview != null)
            {
                // The GDI bitmap and the preview are released once the BitmapSource holds a copy.
                var hBitmap = preview.GetHbitmap();
                try
                {
                    // Int32Rect.Empty takes the whole source bitmap and IntPtr.Zero passes no
                    // palette.
                    PreviewImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        System.IntPtr.Zero,
                        System.Windows.Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    // GetHbitmap creates a GDI handle that the garbage collector does not free, so
                    // it is deleted in finally even when the conversion throws.
                    DeleteObject(hBitmap);
                    preview.Dispose();
                }
            }
        }

        /// <summary>
        /// Native GDI call used only to release the handle from GetHbitmap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);
    }
}
