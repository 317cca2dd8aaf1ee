/*
 * Carries one UIDocument, fixed at construction; the example passes it to
 * SingleElementMeasurerGeneric.
 */
using Autodesk.Revit.UI;

namespace QuataTix.Utilities.ComponentModel.Implementations
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
