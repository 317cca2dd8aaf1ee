// Stand-in for the Revit UI API (Autodesk.Revit.UI): Revit is the host CAD program and is not
// rebuilt. The UI document holds its document and the view the user has open.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
