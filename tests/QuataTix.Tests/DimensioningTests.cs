/*
 * Tests two parts of framing dimensioning: the single-element measurer and the storage schema
 * factory. The measurer takes a document container, a rule, a dimension-types repository and an
 * optional view, and turns an element's location line into dimensions. The schema factory turns a
 * schema name and a GUID into a schema. Each test builds its own document, so no state is shared
 * between the checks.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuataTix.Revit.FramingDimensioning.Common.Factories;
using QuataTix.Revit.FramingDimensioning.DataAccess.Repositories;
using QuataTix.Utilities.ComponentModel.Implementations;
using Xunit;

namespace QuataTix.Tests;

public class DimensioningTests
{
    [Fact]
    public void MeasuresAlongTheLocationLineInTheGivenOrActiveView()
    {
        var doc = new Document();
        var container = new DocumentContainer(new UIDocument(doc) { ActiveView = new View(doc) });
        var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
        var repository = new DimensionTypesRepository(doc);
        var view = new View(doc);
        Line line = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
        var beam = new Element(doc) { Location = new LocationCurve(line) };

        var measurer = new SingleElementMeasurerGeneric(container, rule, repository, view);
        // A beam with a location line gives exactly one dimension, and the following asserts check
        // which view, curve, reference and type it takes.
        Dimension dimension = Assert.Single(measurer.Measure(beam));
        Assert.Same(view, dimension.View);
        Assert.Same(line, dimension.Curve);
        Assert.Same(line.GetEndPointReference(1), dimension.References.get_Item(1));
        Assert.Same(rule.DimensionType, dimension.DimensionType);
        // An element without a Location gives an empty sequence, but a null element gives null, so
        // callers must check for null themselves.
        Assert.Empty(measurer.Measure(new Element(doc)));
        Assert.Null(measurer.Measure(null));

        // With a null view, the measurer falls back to the view the container's UI document has
        // open.
        var inActiveView = new SingleElementMeasurerGeneric(container, rule, repository, null);
        Assert.Same(container.UiDoc.ActiveView, Assert.Single(inActiveView.Measure(beam)).View);
    }

    [Fact]
    public void SchemaHasAGuidKeyedMapField()
    {
        Guid id = Guid.NewGuid();
        Schema schema = new SchemaFactory("Dimensions").Create(id);

        Assert.Equal("Dimensions", schema.SchemaName);
        Assert.Equal(id, schema.GUID);
        Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
        Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
        // The map field is always named "name", whatever schema name the factory was given.
        Field field = schema.GetField("name");
        Assert.Equal(ContainerType.Map, field.ContainerType);
        Assert.Equal(typeof(Guid), field.KeyType);
        Assert.Equal(typeof(string), field.ValueType);
        // Create<int> changes only the map's value type; the key type stays Guid.
        Assert.Equal(typeof(int), new SchemaFactory("Dimensions").Create<int>(id).GetField("name").ValueType);
    }
}
