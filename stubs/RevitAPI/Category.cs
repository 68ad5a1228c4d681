// Stand-in for the Revit host API (Autodesk.Revit.DB.Category): the category of an element; its id is
// the number of the built-in category.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        /// <summary> Stand-in only: the built-in category of that id (in Revit, Category.GetCategory). </summary>
        public Category(BuiltInCategory builtInCategory)
        {
            Id = new ElementId((int)builtInCategory);
        }

        public ElementId Id { get; }
    }
}
