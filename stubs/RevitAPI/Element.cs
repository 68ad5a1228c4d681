// Stand-in for the Revit host API (Autodesk.Revit.DB.Element): an element that a document holds by id.
using System;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; set; } = Guid.NewGuid().ToString();

        public Document Document { get; internal set; }

        public virtual string Name { get; set; } = "";

        public Location Location { get; set; }
    }
}
