// Stand-in for the Revit host API (Autodesk.Revit.DB.ElementId): the id of an element in a document.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static ElementId InvalidElementId => new ElementId(-1L);

        public ElementId(long id) { Value = id; }
        public ElementId(int id) { Value = id; }

        public long Value { get; }
        public int IntegerValue => (int)Value;

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();

        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }
}
