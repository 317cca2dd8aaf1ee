// Does the host's part, as a Revit command would: builds a document in the Revit stand-in, then
// lists, dimensions and names its elements through the library.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuataTix.BimCore.Services.ElementProviders;
using QuataTix.CncUtils.Model.FileNamimg.Providers;
using QuataTix.CncWood.Service.CncDataFormat;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuataTix.Revit.FramingDimensioning.DataAccess.Repositories;
using QuataTix.Utilities.ComponentModel.Implementations;

/// <summary>
/// Builds a name as the element's Name, a hyphen and its Id; for example, a Name of Stud with Id 3
/// gives "Stud-3". Both CNC file-name providers below take their names from it.
/// </summary>
class ElementName : INameProvider<Element>
{
    public string GetName(Element item) => item.Name + "-" + item.Id;
}

static class Program
{
    static void Main()
    {
        var doc = new Document();
        var view = new View(doc) { Name = "Level 1" };
        var uiDoc = new UIDocument(doc) { ActiveView = view };
        var dimensionType = new DimensionType(doc) { Name = "Linear 2.5mm" };
        // The two symbols are not kept in variables because constructing an element adds it to the
        // document, which is where the provider finds them.
        new FamilySymbol(doc) { Name = "Stud", Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 8))) };
        new FamilySymbol(doc) { Name = "Top plate", Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 8), new XYZ(12, 0, 8))) };

        var elements = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);
        Console.WriteLine("Elements of class FamilySymbol:");
        foreach (Element element in elements)
        {
            // These casts hold only because both symbols were given a LocationCurve over a bound
            // Line; an element without one would throw here.
            var line = (Line)((LocationCurve)element.Location).Curve;
            Console.WriteLine($"  {element.Id} {element.Name}: {line.GetEndPoint(0)} to {line.GetEndPoint(1)}");
        }

        // Takes the second listed element by position, so what is dimensioned and named depends on
        // the order the provider returns.
        Element plate = elements[1];
        var rule = new ElementMeasureRule { DimensionType = dimensionType };
        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);
        foreach (Dimension dimension in measurer.Measure(plate))
            Console.WriteLine($"Dimension of {plate.Name}: view {dimension.View.Name}, line {dimension.Curve.GetEndPoint(0)} to {dimension.Curve.GetEndPoint(1)}, type {dimension.DimensionType.Name}");

        var names = new ElementName();
        Console.WriteLine($"CNC files of {plate.Name}: {FileNameProviderBtl.Create(names).GetFileName(plate)}, {FileNameProviderCdt4.Create(names).GetFileName(plate)}");
    }
}
