/*
 * Holds one Revit element's placement: its id, insertion point, host, facing and hand orientation
 * vectors, and rotation, each readable and replaceable through a property. Values are stored as
 * given, with no checks.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;

        XYZ _insertionPoint;
        Element _host;

        XYZ _facingOrientation;

        XYZ _handOrientation;

        double _rotation;

        public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
        public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
        public double Rotation { get => _rotation; set => _rotation = value; }
        public Element Host { get => _host; set => _host = value; }

        /// <summary>
        /// Leaves both orientations null and Rotation at 0, so readers must handle this case.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Fills every field; the XYZ and Element arguments are stored as references, not copies.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
        public ElementId Id { get => _id; set => _id = value; }
    }
}
