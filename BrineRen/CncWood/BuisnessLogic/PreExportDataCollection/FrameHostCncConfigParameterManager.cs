/*
 * Gathers the element types of the wall, floor or roof category chosen at construction and answers
 * two questions about their "CNC Export Configuration" parameter: whether any type has it, and
 * whether every type holds a non-blank value for it. Both checks return false for a null or empty
 * list and whenever an exception is raised.
 */
using System.Linq;
using BrineRen.CollectionExtensions;
using BrineRen.ElementUtils;
using BrineRen.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using BrineRen.Utilities;

namespace BrineRen.CncWood.BuisnessLogic.PreExportDataCollection
{
    using System.Collections.Generic;
    using BrineRen.ElementExtentions;
    using Autodesk.Revit.DB;

    public class FrameHostCncConfigParameterManager
    {
        private readonly List<Element> _hostElements;
        private readonly DocumentContainer _docH;

        public FrameHostCncConfigParameterManager(DocumentContainer docH, HostType hostType)
        {
            _docH = docH;

            // Any other HostType value leaves _hostElements null, so both checks then return
            // false.
            switch (hostType)
            {
                case HostType.Wall:
                    _hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Walls);
                    break;
                case HostType.Floor:
                    _hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Floors);
                    break;
                case HostType.Roof:
                    _hostElements = CollectorUtils.GetElementTypesOfCategory(_docH.Doc, BuiltInCategory.OST_Roofs);
                    break;
            }
        }

        public bool CheckIfCncConfigParameterIsAvailable()
        {
            try
            {
                // Any matches at the first type with the parameter, so one match is enough for
                // true.
                if (!_hostElements.IsNullOrEmptyIList())
                    return _hostElements.Any(he => 
                        he.GetParameter_InstanceOrType("CNC Export Configuration") != null);
            }
            catch
            {
                
            }

            return false;
        }

        public bool CheckIfCncConfigParameterIsInAllElements()
        {
            try
            {
                // One type with a blank or whitespace value makes All false; an exception from the
                // lookup is caught and also gives false.
                if (!_hostElements.IsNullOrEmptyIList())
                    return _hostElements.All(he => !string.IsNullOrWhiteSpace(he.GetParameter_InstanceOrType("CNC Export Configuration").GetParameterValueAsStringNotNullable("")));
            }
            catch
            {
                
            }

            return false;
        }
    }
}
