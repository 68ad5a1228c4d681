// Stand-in for the Revit host API (Autodesk.Revit.DB.Structure.StructuralMaterialType): the structural material of a type.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Wood = 3
    }
}
