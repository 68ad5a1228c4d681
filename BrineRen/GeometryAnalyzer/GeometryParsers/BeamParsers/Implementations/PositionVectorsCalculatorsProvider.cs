/*
 * Picks the position-vector calculator for a Revit element by testing an ordered list of
 * predicate/calculator pairs, and falls back to a beam calculator when no predicate matches.
 */
using System;
using System.Collections.Generic;
using BrineRen.Common.ValueProviders.Interfaces;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using Autodesk.Revit.DB;

namespace BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    public class PositionVectorsCalculatorsProvider : IValueProvider<Element, IPositionVectorsCalculator>
    {
        private List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>> _positionVectorsParsers = 
            new List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>>();

        public PositionVectorsCalculatorsProvider(List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>> positionVectorsParsers)
        {
            if (positionVectorsParsers == null)
            {
                throw new ArgumentNullException();
            }

            // The caller's list is kept by reference, so entries it adds or removes later change
            // what Provide returns.
            _positionVectorsParsers = positionVectorsParsers;
        }

        public IPositionVectorsCalculator Provide(Element item)
        {
            // Find returns the first pair whose predicate is true, so earlier entries take
            // priority; it returns null when none match.
            var result = _positionVectorsParsers.Find(x => x.Item1(item));
            if(result != null)
            {
                return result.Item2;
            }

            // Each unmatched element gets a fresh beam calculator instance.
            return new BeamPositionVectorsCalculator();
        }
    }
}
