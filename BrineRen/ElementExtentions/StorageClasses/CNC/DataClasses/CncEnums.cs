// ReSharper disable InconsistentNaming

namespace BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// The CNC commands available to CNC Operations objects
/// </summary>
/// <remarks>Must be kept in sync with CncKeyString DropDown Lists</remarks>
public enum CncCommand {
    /// <summary>
    /// Explicit numbers pair each command with its CncKeyString drop-down entry, so changing a
    /// number breaks that pairing.
    /// </summary>
    Dimple=0,
    Swage=1,
    End_Truss=2,
    Lip_Cut=3,
    Notch=4,
    Straight_Cut=5,
    K=6,
    V=7,
    A=8,
    P=9,
    NONE = 10
}

/// <summary>
/// The CNC Output CncTypes supported by ShearConnect
/// </summary>
/// <remarks>So easy to think there is only one of these, 
/// but there are different ways to format the file</remarks>
public enum CncType {
    Metroll = 0,
    Howick = 1,
    SimpleLog=2,
    HowickMetroll = 3,
    HowickMetrollLog = 4,
    /// <summary>
    /// None is 5 and is not the highest value, so a new type takes the next number after 33.
    /// </summary>
    None = 5,
    PinacleX5 = 6,
    HundeggerSC1 = 7,
    HundeggerBvx21 = 8,
    RandekCutSawSPL728 = 9,
    BTLX = 10,
    WUP = 11,
    CDT4 = 12,
    BTL = 13,
    BtlCltPanels = 14,
    MetCon = 15,
    ScotSim = 16,
    HowickV2 = 17,
    RoyalAMS_XL206 = 18,
    BvxCltPanels = 19,
    Pinnacle = 20,
    EasyFrameEstiFrame = 21,
    SpidaCncMachine = 22,
    KnudsonKfsT1420 = 23,
    MiTekEhxIN4HornetSaw = 24,
    Arkitech = 25,
    EasyFrameEzx = 26,
    AssemblyStation = 27,
    Steel = 28,
    Nailing = 29,
    FramingLine = 30,
    CutSaw = 31,
    CutSawExtended = 32,
    Saw = 33,
    Cdt4 = CDT4
}
