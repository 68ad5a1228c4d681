/*
 * Holds shared names for a rules configuration: XML file names with a changes version, Revit
 * parameter names, rule parameter keys and a fixed order of smart-hanger rule keys. Most members
 * are compile-time constants, but ShowAdditionalParameters, IsSmartHangers and
 * SmartHangersRulesOrder are mutable statics, so a change to them is seen by every reader in the
 * process.
 */
using System.Collections.Generic;

namespace BrineRen.Revit.Extentions.VB
{
  public class GlobalConstantsIE
  {
    internal const string RulesConfigurationChangesVersion = "1.1";
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    internal const string ElementGroupingRoomNumber = "RoomNumber";
    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";

    internal static bool ShowAdditionalParameters = true;

    internal const string HostID = "HostID";

    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";

    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    /// <summary>
    /// The only public member here; every other member stays internal to its assembly.
    /// </summary>
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
    internal const string Connect2Category_RuleParameterName = "Connect2Category";
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    internal static bool IsSmartHangers = false;
    /// <summary>
    /// One shared list instance, so editing it reorders rules for all users; its last five keys
    /// equal the rule parameter constants above, while IntersectionMaxDistance is absent.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = new List<string> { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" };

    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
    internal const bool AllowVerticalElementsInSplit = true;
    internal const string Rule_FieldName = "Rule";
  }

}
