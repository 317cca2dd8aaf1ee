using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuataTix.Common.ValueProviders.Interfaces;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;

namespace QuataTix.BimCore.ElementMeasurers.ElementTypeMeasurers
{
    /// <summary>
    /// Dimensions an element along its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        UIDocument _uiDoc;
        IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension between the two ends of the element's location line, in the given view, else
        /// the provider's view, else the active view. An element with no location line gets none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            List<Dimension> dims = new List<Dimension>();
            if (element.Location is LocationCurve { Curve: Line line })
            {
                ReferenceArray references = new ReferenceArray();
                references.Append(line.GetEndPointReference(0));
                references.Append(line.GetEndPointReference(1));
                dims.Add(Dimensioner.Create(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, line, references));
            }

            return dims;
        }
    }

    /// <summary>
    /// Places dimensions in a document, each with the current DimensionType.
    /// </summary>
    public class Dimensioner
    {
        Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Create(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
