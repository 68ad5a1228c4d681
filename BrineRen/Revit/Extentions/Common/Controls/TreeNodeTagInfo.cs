/*
 * Bundles a Revit category id, an optional family id, a type id and a preview bitmap into one
 * mutable object, plus a NoImage flag that callers set on their own.
 */
using Autodesk.Revit.DB;


namespace BrineRen.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private System.Drawing.Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag, so it starts false even when the bitmap passed in is
        /// null.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// This overload leaves FamilyId null until it is assigned through the property.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id here, the reverse of the field order.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public System.Drawing.Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }
        
        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }        
    }
}
