// Stand-in for the Revit host API (Autodesk.Revit.DB.DimensionType): the style of a dimension.
namespace Autodesk.Revit.DB
{
    public class DimensionType : Element
    {
    }
}
