using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension types of a document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The dimension type with the given id, or null when the id names no dimension type.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
