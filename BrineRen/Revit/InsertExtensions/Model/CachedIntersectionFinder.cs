/*
 * Wraps the base intersection search so that each of its two element queries runs once per
 * instance. The first call turns the base result into a list and stores it, and every later call
 * returns that stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.Revit.InsertExtensions.Model.Base;
using BrineRen.Revit.InsertExtensions.Searching.ElementSearchers;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace BrineRen.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Null means not yet computed. An empty result is stored as an empty list and is not
            // searched again. Later calls return the first result even if the line, planes or
            // directions differ.
            if (_cachedAroundElements == null)
            {
                // ToList runs the whole base enumeration now, so the search is not repeated each
                // time the result is enumerated.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            // Works like the cache above but has its own field, so the light result and the full
            // result are cached separately.
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
