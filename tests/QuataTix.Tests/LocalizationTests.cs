/*
 * Checks Russian strings drawn from several localized sources. These are attribute descriptions,
 * captions of virtual parameters, field-group names, Smart Browser strings and form texts. The
 * same file also checks sorting rows by default index. The shared Localization.Language is set
 * before each test and reset afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using QuataTix.Revit.Extentions.Common.Controls;
using QuataTix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using QuataTix.SmartBrowser.Mui;
using QuataTix.SplitExtentions.HelperClasses;
using Xunit;

namespace QuataTix.Tests;

/// <summary>
/// The language is shared, so every test that reads strings stays in this class and runs in Russian.
/// </summary>
public class LocalizationTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts in Russian, and Dispose puts
    /// the language back to English after each one.
    /// </summary>
    public LocalizationTests() => Localization.Language = "ru";

    public void Dispose() => Localization.Language = "en";

    [Fact]
    public void DescriptionWrapsTheShippedString()
    {
        // The translated label is wrapped in the given prefix and suffix.
        Assert.Equal("[Прочее]", new LocalizedAttributeSplitExtensions("labelOther", "Other", "[", "]").Description);
    }

    [Fact]
    public void VirtualParametersTakeTheShippedCaptionsAndKnowTheirUids()
    {
        Assert.Equal("<Выбрать предустановленную конфигурацию с параметром>", AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Name);
        Assert.Equal("<Создать новый общий параметр>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo().Name);
        Assert.Equal("Номер марки сортировки", AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name);

        // Each GUID passes only its own check and fails the others shown.
        Assert.True(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.IsByConfigParam());
        Assert.False(AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid.IsByConfigParam());
        Assert.True(AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid.IsCreateSharedParamGuid());
        Assert.False(AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid.IsCreateSharedParamGuid());
        Assert.True(AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid.IsCalculatedSortMarkParamGuid());
        Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.IsCalculatedSortMarkParamGuid());
    }

    [Fact]
    public void FieldGroupsAreTranslatedExceptInEnglish()
    {
        Assert.Equal("Идентификация", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        // Switching the language partway through makes the same group name pass through
        // untranslated.
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
    }

    [Fact]
    public void RowsSortByDefaultIndex()
    {
        // The arguments are a null item, the current index, the default index and a flag. Sorting
        // by default index (2,0,1) puts the current indexes in the order 1, 2, 0.
        var rows = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 1, 2, 0 }, rows.Select(r => r.currentIndex));
    }

    [Fact]
    public void SmartBrowserStringsAndFormTextsFollowTheLanguage()
    {
        Assert.Equal("Графика", SmartBrowserMui.GetString("labelGraphics", "Graphics"));
        // An unknown key returns the given fallback text.
        Assert.Equal("Fallback", SmartBrowserMui.GetString("noSuchKey", "Fallback"));

        using var form = new Form { Name = "labelOther", Text = "Other" };
        var label = new Label { Name = "labelGraphics", Text = "Graphics" };
        var button = new Button { Name = "buttonClose", Text = "Close" };
        // The label sits inside a panel, so the text update must reach nested controls.
        var panel = new Panel();
        panel.Controls.Add(label);
        form.Controls.Add(panel);
        form.Controls.Add(button);

        // Texts are looked up by control Name. The form's Text comes from "labelOther", and the
        // button keeps "Close".
        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Прочее", form.Text);
        Assert.Equal("Графика", label.Text);
        Assert.Equal("Close", button.Text);
    }
}
