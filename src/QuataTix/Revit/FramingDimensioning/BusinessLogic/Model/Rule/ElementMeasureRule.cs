using Autodesk.Revit.DB;

namespace QuataTix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        /// <summary>
        /// The style of the dimensions the rule places.
        /// </summary>
        public DimensionType DimensionType { get; set; }
    }
}
