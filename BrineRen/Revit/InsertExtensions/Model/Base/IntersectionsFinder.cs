using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.Revit.InsertExtensions.Searching.ElementSearchers;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace BrineRen.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds, among the elements the searcher gives around a host, those whose location line a line
    /// crosses.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-6;

        protected readonly ElementHost ElementHost;
        protected readonly IElementSearcher ElementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            ElementHost = elementHost;
            ElementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each crossed element with its transform, its location line in the host's document, the
        /// crossing point on the intersection line and the element's line as seen in the plane where
        /// the two cross.
        /// With planes, the lines are seen in each plane in turn (projected onto it), so an element
        /// above or below the line counts where they cross in that plane; without planes they must
        /// meet in space. With search directions, an element lying off the line only counts when it
        /// lies to the side of one of them.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var planes = elementPlanes != null && elementPlanes.Count > 0 ? elementPlanes : new List<Plane> { null };
            XYZ a0 = intersectionLine.GetEndPoint(0), a1 = intersectionLine.GetEndPoint(1);

            foreach (var elementAndTransform in GetIntersectingElementsLight())
            {
                if (!((elementAndTransform.Item1.Location as LocationCurve)?.Curve is Line line))
                    continue;

                var transform = elementAndTransform.Item2 ?? Transform.Identity;
                XYZ b0 = transform.OfPoint(line.GetEndPoint(0)), b1 = transform.OfPoint(line.GetEndPoint(1));

                foreach (var plane in planes)
                {
                    var parameters = Meet(Project(a0, plane), Project(a1, plane), Project(b0, plane), Project(b1, plane));
                    if (parameters == null)
                        continue;

                    XYZ point = a0 + (a1 - a0) * parameters.Item1;
                    XYZ offset = b0 + (b1 - b0) * parameters.Item2 - point;
                    if (offset.GetLength() > Tolerance && intersectionSearchDirections != null && intersectionSearchDirections.Count > 0
                        && !intersectionSearchDirections.Any(d => offset.DotProduct(d) > 0))
                        continue;

                    yield return Tuple.Create(elementAndTransform.Item1, transform, Line.CreateBound(b0, b1), point,
                        Line.CreateBound(Project(b0, plane), Project(b1, plane)));
                    break;
                }
            }
        }

        /// <summary>
        /// The elements the searcher finds around the host, each with its transform; the host itself
        /// is left out.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return ElementSearcher.Search(ElementHost)
                .Where(x => x.Item1.UniqueId != ElementHost.Element.UniqueId);
        }

        private static XYZ Project(XYZ point, Plane plane)
        {
            return plane == null ? point : point - plane.Normal * (point - plane.Origin).DotProduct(plane.Normal);
        }

        /// <summary>
        /// The parameters (0 to 1) of the points where the segments a and b meet, or null where they
        /// don't, run parallel or one is a point.
        /// </summary>
        private static Tuple<double, double> Meet(XYZ a0, XYZ a1, XYZ b0, XYZ b1)
        {
            XYZ da = a1 - a0, db = b1 - b0, r = a0 - b0;
            double aa = da.DotProduct(da), bb = db.DotProduct(db), ab = da.DotProduct(db);
            double denominator = aa * bb - ab * ab;
            if (aa < Tolerance || bb < Tolerance || denominator <= Tolerance * Tolerance * aa * bb)
                return null;

            double t = (ab * db.DotProduct(r) - bb * da.DotProduct(r)) / denominator;
            double u = (aa * db.DotProduct(r) - ab * da.DotProduct(r)) / denominator;
            if (t < -Tolerance || t > 1 + Tolerance || u < -Tolerance || u > 1 + Tolerance
                || (a0 + da * t).DistanceTo(b0 + db * u) > Tolerance)
                return null;
            return Tuple.Create(t, u);
        }
    }
}
