/*
 * Holds Revit vectors, a plane and three distances in public fields, with no methods or checks.
 */
using Autodesk.Revit.DB;


namespace BrineRen.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;

        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
