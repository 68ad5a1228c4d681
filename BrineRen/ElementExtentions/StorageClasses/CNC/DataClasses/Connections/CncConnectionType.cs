namespace BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses.Connections;

/// <summary>
/// The types of CNC fabrication available for shear connections 
/// </summary>
/// <remarks> 
/// Enums follow a convention: 
/// Stud or Log?
/// 
/// Stud, then PEL=Primary, End of Member, Left Handed
/// then SML=Secondary, Middle of Member, Left Handed
/// Use: 
/// Primary=primary brace, doesn't interact with other members fabricated on the same job
/// Secondary=Bolt replacement, interacts with members on the same job
///     SM=Secondary Member, fabricated to match a related Secondary Stud
/// 
/// End=0 in file, incremented inside NC Machine Factory, so Middle=1 in file, 
///     filter so no middle is labeled end
/// 
/// Right Handed=0 in file, incremented inside NC Machine Factory, so Left=1 in file,
///     Order defined in CncConnection.Fab() method
///
/// HouseDesign>BraceToLog>HC - Top
/// HouseDesign>BraceToLog>HC - Bottom
/// HouseDesign>BraceToLog>FC - Top
/// HouseDesign>BraceToLog>FC - Bottom
///     
/// point 1, point 1 positive
/// point 1, point 1 negative
/// point 2, point 1 positive
/// point 2, point 1 negative
///     
/// Log_HCT
/// Log_HCB
/// Log_FCT
/// Log_FCB
/// </remarks>
public enum CncConnectionType {
    /// <summary>
    /// INVALID is 0, so a default CncConnectionType value reads as INVALID.
    /// </summary>
    INVALID,
    // Primary, End, Left
    SBE_PEL,
    // Primary, End, Right
    SBE_PEN,
    // Shared, End, Left
    STE_PEL,
    // Shared, End, Right
    STE_PEN,
    // Primary, Middle Left
    SBE_PML,
    // Primary, Middle Right
    SBE_PMN,
    // Shared, Middle Left
    STE_PML,
    // Shared, Middle Right
    STE_PMN,
    
    // Primary, Secondary, End, Left
    SM_PSEL,
    // Primary, Secondary, End, Right
    SM_PSEN,
    // Primary, Secondary, End, Left
    SM_PEEL,
    // Primary, Secondary, End, Right
    SM_PEEN,
    // Secondary, Secondary, End, Left
    SM_SSEL,
    // Secondary, Secondary, End, Right
    SM_SSEN,
    // Secondary, Secondary, End, Left
    SM_SEEL,
    // Secondary, Secondary, End, Right
    SM_SEEN,
    
    // Primary, Secondary, Middle Left
    SM_PML,
    // Primary, Secondary, Middle Right
    SM_PMN,
    // Secondary, Secondary, Middle Left
    SM_SML,
    // Secondary, Secondary, Middle Right
    SM_SMN,
    
    /// <summary>
    /// Numbers are implicit and count up from INVALID=0, so LOG_HCT is 21. Inserting a member
    /// anywhere but after LOG_CTE renumbers every later one. These four follow the
    /// HouseDesign&gt;BraceToLog order in the remarks: HC Top, HC Bottom, FC Top, FC Bottom.
    /// </summary>
    LOG_HCT,
    LOG_HCB,
    LOG_FCT,
    LOG_FCB,
    EESS,
    EEPP,
    PE_PE,
    LOG_CTS,
    LOG_CTE,
}
