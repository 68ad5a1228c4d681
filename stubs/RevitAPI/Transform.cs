// Stand-in for the Revit host API (Autodesk.Revit.DB.Transform): a rigid transform (origin and basis).
namespace Autodesk.Revit.DB
{
    public class Transform
    {
        private Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            Origin = origin;
            BasisX = basisX;
            BasisY = basisY;
            BasisZ = basisZ;
        }

        public static Transform Identity => new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

        /// <summary>
        /// Read-only in this stub, unlike Revit, where Origin and the three basis vectors can also
        /// be set.
        /// </summary>
        public XYZ Origin { get; }
        public XYZ BasisX { get; }
        public XYZ BasisY { get; }
        public XYZ BasisZ { get; }

        public XYZ OfPoint(XYZ point) =>
            Origin + BasisX * point.X + BasisY * point.Y + BasisZ * point.Z;
    }
}
