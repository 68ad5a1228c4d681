/*
 * Small unit tests over Revit-side helpers: line equality in LineComparer, rule-based choice of a
 * position-vector calculator with a fallback, localized attribute descriptions, a smart browser
 * string lookup, and removal from InsertedElementData. Revit types such as Line, XYZ and Element
 * are created directly in the tests.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.ElementExtentions.StorageClasses;
using BrineRen.Geometry;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrineRen.SmartBrowser.Mui;
using BrineRen.SplitExtentions.HelperClasses;
using Xunit;

namespace BrineRen.Tests.Parts
{
    public class SmallPartsTests
    {
        /// <summary>
        /// An empty implementation; its instances only need to be told apart by reference when the
        /// provider returns them.
        /// </summary>
        private class Calculator : IPositionVectorsCalculator { }

        [Fact]
        public void LineComparer_EqualLinesAreEqualWithSameHash()
        {
            var comparer = new LineComparer();
            // a and b are separate instances with equal endpoints, so equality must come from the
            // geometry; other differs only in the end Z, 4 instead of 3.
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4));

            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, other));
        }

        [Fact]
        public void PositionVectorsCalculatorsProvider_FirstMatchingRuleThenDefault()
        {
            var first = new Calculator();
            var second = new Calculator();
            // Rules are tried in list order: "beam" matches both predicates but the first wins,
            // "brace" matches only the second, and "column" matches neither and falls back to a
            // BeamPositionVectorsCalculator.
            var rules = new List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>>
            {
                Tuple.Create<Func<Element, bool>, IPositionVectorsCalculator>(e => e.Name == "beam", first),
                Tuple.Create<Func<Element, bool>, IPositionVectorsCalculator>(e => e.Name.StartsWith("b"), second),
            };
            var provider = new PositionVectorsCalculatorsProvider(rules);

            Assert.Same(first, provider.Provide(new Element { Name = "beam" }));
            Assert.Same(second, provider.Provide(new Element { Name = "brace" }));
            Assert.IsType<BeamPositionVectorsCalculator>(provider.Provide(new Element { Name = "column" }));
            // A null rule list is rejected when the provider is built.
            Assert.Throws<ArgumentNullException>(() => new PositionVectorsCalculatorsProvider(null));
        }

        [Fact]
        public void LocalizedAttribute_DescriptionWrapsDefaultInPrefixAndPostfix()
        {
            // Prefix and postfix wrap the default text, "[" + "Split" + "]"; without them the
            // default comes back as it is.
            Assert.Equal("[Split]", new LocalizedAttributeSplitExtensions("key.split", "Split", "[", "]").Description);
            Assert.Equal("Split", new LocalizedAttributeSplitExtensions("key.split", "Split").Description);
        }

        [Fact]
        public void SmartBrowserMui_GetStringReturnsDefault()
        {
            // For key "sb.title" the default "Browser" comes back unchanged.
            Assert.Equal("Browser", SmartBrowserMui.GetString("sb.title", "Browser"));
        }

        [Fact]
        public void InsertedElementData_DeleteRemovesFirstMatchByUniqueId()
        {
            var data = new InsertedElementData();
            var host = new Element();
            // Two inserted elements share the UniqueId "same" under one host.
            var inserted = new Element { UniqueId = "same" };
            var twin = new Element { UniqueId = "same" };
            data.AddItem(host, inserted);
            data.AddItem(host, twin);

            // Delete matches by UniqueId, not by reference, so a third element with the same id
            // removes the first entry added and keeps its twin.
            data.Delete(new Element { UniqueId = "same" });

            Assert.Single(data.Items);
            Assert.Same(twin, data.Items[0].InsertedElement);
            Assert.Same(host, data.Items[0].RelatedElement);
        }
    }
}
