// Stand-in for the Revit API (Autodesk.Revit.DB, Autodesk.Revit.Creation): Revit is the host CAD
// program and is not rebuilt. It holds only the members this library calls, plus the least a
// test needs to build its input and read a result. A document keeps the elements made in it;
// nothing is regenerated or computed as Revit would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value) { Value = value; }
        public long Value { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }

    public class Element
    {
        /// <summary>The element joins the document, which gives it the next id.</summary>
        public Element(Document document)
        {
            // Elements join the document as they are built; in Revit they cannot be made with new
            // and get their ids from Revit, while here ids run 1, 2, 3 in creation order.
            Id = document.Add(this);
        }

        public ElementId Id { get; }
        /// <summary>
        /// Settable and a fresh Guid here; in Revit UniqueId is read-only.
        /// </summary>
        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; } = "";
        public Location Location { get; set; }
    }

    public class FamilySymbol : Element { public FamilySymbol(Document document) : base(document) { } }
    public class View : Element { public View(Document document) : base(document) { } }
    public class DimensionType : Element { public DimensionType(Document document) : base(document) { } }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        /// <summary>
        /// Revit opens or creates documents through the application, not a public constructor; here
        /// a new one starts empty and changes need no transaction.
        /// </summary>
        public Document() { Create = new Creation.Document(this); }

        public Creation.Document Create { get; }
        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        /// <summary>Keeps the elements whose class is exactly the given one.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Reference { }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();
        public int Size => _references.Count;
        public void Append(Reference reference) => _references.Add(reference);
        public Reference get_Item(int index) => _references[index];
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; }
    }

    public abstract class Curve
    {
        private readonly Reference[] _endReferences = { new Reference(), new Reference() };
        public abstract XYZ GetEndPoint(int index);
        public Reference GetEndPointReference(int index) => _endReferences[index];
    }

    public class Line : Curve
    {
        private readonly XYZ[] _endPoints;

        private Line(XYZ start, XYZ end) { _endPoints = new[] { start, end }; }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
        public XYZ Direction => (_endPoints[1] - _endPoints[0]).Normalize();
        public override XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() <= 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public class Transform
    {
        public static Transform Identity => new Transform();
        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = new XYZ(1, 0, 0);
        public XYZ BasisY { get; set; } = new XYZ(0, 1, 0);
        public XYZ BasisZ { get; set; } = new XYZ(0, 0, 1);

        public XYZ OfPoint(XYZ point) => Origin + BasisX * point.X + BasisY * point.Y + BasisZ * point.Z;
    }

    public class Plane { }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) { _document = document; }

        /// <summary>Adds a dimension that holds what it was given; it measures nothing.</summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}
