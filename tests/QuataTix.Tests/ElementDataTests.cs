/*
 * Covers three small services: storing pairs of host and inserted elements, building CNC file
 * names from a name provider, and listing a document's elements of one class.
 */
using Autodesk.Revit.DB;
using QuataTix.BimCore.Services.ElementProviders;
using QuataTix.CncUtils.Model.FileNamimg.Providers;
using QuataTix.CncWood.Service.CncDataFormat;
using QuataTix.ElementExtentions.StorageClasses;
using Xunit;

namespace QuataTix.Tests;

public class ElementDataTests
{
    /// <summary>
    /// Takes the name straight from Element.Name, so the expected file names follow directly from
    /// "Wall-01".
    /// </summary>
    class ElementName : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    [Fact]
    public void DeleteRemovesOnlyThePairWithTheInsertedUniqueId()
    {
        var doc = new Document();
        var host = new Element(doc);
        var first = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(host, first);
        InsertedElementDataItem kept = data.AddItem(host, new Element(doc));

        // An element that matches neither inserted element leaves both pairs in place.
        data.Delete(new Element(doc));
        Assert.Equal(2, data.Items.Count);

        // A separate object that carries first's UniqueId still removes the first pair, so
        // deletion matches by UniqueId and not by reference.
        data.Delete(new Element(doc) { UniqueId = first.UniqueId });
        Assert.Same(kept, Assert.Single(data.Items));
    }

    [Fact]
    public void CncFileNamesComeFromTheNameProvider()
    {
        var wall = new Element(new Document()) { Name = "Wall-01" };

        // The .btl provider appends a lowercase extension and the CDT4 provider an uppercase one.
        Assert.Equal("Wall-01.btl", FileNameProviderBtl.Create(new ElementName()).GetFileName(wall));
        Assert.Equal("Wall-01.CDT", FileNameProviderCdt4.Create(new ElementName()).GetFileName(wall));
    }

    [Fact]
    public void ProvidesOnlyTheDocumentsElementsOfTheClass()
    {
        var doc = new Document();
        var view = new View(doc);
        // This DimensionType in the same document and the View in another document must both be
        // left out.
        new DimensionType(doc);
        new View(new Document());

        Assert.Same(view, Assert.Single(new ElementsProviderOfType(typeof(View)).Provide(doc)));
    }
}
