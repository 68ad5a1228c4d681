/*
 * Dimensions one Revit element by a single measurement rule. Each Measure call builds a fresh
 * ElementMeasurerGeneric from the held UI document, scoped to the stored view when one was given.
 * It then sets that measurer's dimension type from the rule and hands it the element, rule and
 * view.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.Common.ValueProviders.Implementations;
using BrineRen.ElementExtentions;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BrineRen.Revit.FramingDimensioning.DataAccess.Repositories;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH,ElementMeasureRule rule,DimensionTypesRepository dimensionTypeProvider,View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        /// <summary>
        /// Returns null, not an empty sequence, when item is null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dimensions = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;
                // Without a stored view, the measurer gets only the UI document, and
                // MeasureElement below also receives a null view.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc,
                        new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // The dimension type is looked up through the repository by the rule's type id on
                // every call.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = measurer.MeasureElement(item,_measurementRule,_view);
            }

            return dimensions;
        }

    }
}
