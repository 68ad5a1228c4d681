using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.CncUtils.Model.FileNamimg;
using BrineRen.Utilities;

namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules
{
    /// <summary>
    /// Names an element by the values of the chosen parameters, joined by "_"; parameters the element
    /// has no value for are left out.
    /// </summary>
    public class NamingRuleByParameter : INameProvider<Element>
    {
        private const string Separator = "_";

        private NamingRuleByParameter(List<IParamInfo> namingParts, List<IParamInfo> availableParams)
        {
            NamingParts = namingParts;
            AvailableParams = availableParams;
        }

        /// <summary>
        /// The chosen parameters, in the order their values make up the name.
        /// </summary>
        public List<IParamInfo> NamingParts { get; }

        /// <summary>
        /// The parameters the user can choose from.
        /// </summary>
        public List<IParamInfo> AvailableParams { get; }

        public static NamingRuleByParameter InitNamigRulesViewModel(List<IParamInfo> namingParts, List<IParamInfo> availableParams)
        {
            return new NamingRuleByParameter(namingParts, availableParams);
        }

        public string GetName(Element item)
        {
            IEnumerable<string> values = NamingParts
                .Select(part => item.GetParameter_InstanceOrType(part.NameSource).GetParameterValueAsStringNotNullable(""))
                .Where(value => value != "");
            return string.Join(Separator, values);
        }
    }
}
