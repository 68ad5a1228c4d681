using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.Common.ValueProviders.Interfaces;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element along its location line, from end to end.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Draws the dimension in the given view, else in the provider's view, else in the active
        /// view. An element without a location line gives no dimension.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if ((element.Location as LocationCurve)?.Curve is Line line)
            {
                var references = new ReferenceArray();
                references.Append(line.GetEndPointReference(0));
                references.Append(line.GetEndPointReference(1));
                dimensions.Add(Dimensioner.Create(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, line, references));
            }
            return dimensions;
        }
    }
}
