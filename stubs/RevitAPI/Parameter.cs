// Stand-in for the Revit host API (Autodesk.Revit.DB.Parameter): a named text parameter of an element that keeps its value.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private string _value;

        internal Parameter(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public string AsString() => _value;

        public bool Set(string value)
        {
            _value = value;
            return true;
        }
    }
}
