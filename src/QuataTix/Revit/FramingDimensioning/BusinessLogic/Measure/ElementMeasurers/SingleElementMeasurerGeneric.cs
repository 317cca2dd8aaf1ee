/*
 * Creates Revit dimensions for a single element according to one measurement rule. Each Measure
 * call builds a new ElementMeasurerGeneric over the held UI document, binds it to the fixed view
 * when one is given, sets its dimension type from the repository, and hands the element to it.
 */
using QuataTix.BimCore.ElementMeasurers.ElementTypeMeasurers;
using QuataTix.ElementExtentions;
using QuataTix.Revit.Extentions.Interfaces;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuataTix.Revit.FramingDimensioning.DataAccess.Repositories;
using QuataTix.Utilities.ComponentModel.Implementations;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Controls;

namespace QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _docH;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;
        /// <summary>
        /// Optional; when null, the measurer is built without a view provider, and null is still
        /// passed on to MeasureElement.
        /// </summary>
        View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dims = null;
            // A null element returns null rather than an empty sequence, so callers must check for
            // null.
            if (item != null)
            {
                ElementMeasurerGeneric dimensioner = null;
                if (_view != null)
                {
                    dimensioner = new ElementMeasurerGeneric(_docH.UiDoc, new Common.ValueProviders.Implementations.QuickProvider<View>(_view));
                }
                else
                {
                    dimensioner = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The type is looked up by the rule's dimension type Id through the repository.
                dimensioner.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                dims = dimensioner.MeasureElement(item, _measurementRule, _view);
            }

            return dims;

        }
    }
}
