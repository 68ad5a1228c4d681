// Stand-in for the Revit host API (Autodesk.Revit.DB.Element): an element that a document holds by id.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; set; } = Guid.NewGuid().ToString();

        public Document Document { get; internal set; }

        public virtual string Name { get; set; } = "";

        public Location Location { get; set; }

        private readonly List<Parameter> _parameters = new List<Parameter>();

        /// <summary> The element's parameter of that name, or null when it has none. </summary>
        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);

        /// <summary> Stand-in only: gives the element a parameter of that name (in Revit, a project or family parameter). </summary>
        public Parameter AddParameter(string name)
        {
            var parameter = new Parameter(name);
            _parameters.Add(parameter);
            return parameter;
        }

        /// <summary> Stand-in only: settable here; in Revit the category follows from the element's family or type. </summary>
        public Category Category { get; set; }
    }
}
