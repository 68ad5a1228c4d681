/*
 * Holds vertical free nogging configuration: inherited nogging data plus vertical-line-and-beam
 * fetch settings, a frame source and a lazily defaulted sill/header split flag. The copy
 * constructor copies base fields, then the subclass members, sharing the source's Settings
 * instance.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class VerticalFreeNogingInfo : NoggingInfo
{
    #region Fields

    public FetchVerticalLinesAndBeamsSettings Settings = FetchVerticalLinesAndBeamsSettings.GetDefaultSettings();

    #endregion Fields

    #region Properties

    public FrameSource AddByFrame { get; set; }

    private bool? _sillHeaderSplitsNoggingsOnEndPoints;
    public bool? SillHeaderSplitsNoggingsOnEndPoints
    {
        get
        {
            // Until set, the default is true only for CurrentFrame; it is cached on first read, so
            // later AddByFrame changes don't affect it.
            if (!_sillHeaderSplitsNoggingsOnEndPoints.HasValue)
                _sillHeaderSplitsNoggingsOnEndPoints = (AddByFrame == FrameSource.CurrentFrame);
            return _sillHeaderSplitsNoggingsOnEndPoints;
        }
        set => _sillHeaderSplitsNoggingsOnEndPoints = value;
    }

    #endregion Properties

    #region Constructors

    public VerticalFreeNogingInfo()
    {
    }

    public VerticalFreeNogingInfo(NoggingInfo fromBase)
    {
        CopyFields(fromBase);
    }

    public VerticalFreeNogingInfo(VerticalFreeNogingInfo fromBase, bool temp) : this(fromBase)
    {
        Settings = fromBase.Settings;
        AddByFrame = fromBase.AddByFrame;
        // Reading the source's getter copies its computed default as a concrete value.
        SillHeaderSplitsNoggingsOnEndPoints = fromBase.SillHeaderSplitsNoggingsOnEndPoints;
    }

    #endregion Constructors
}
