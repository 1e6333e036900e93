/*
 * Runs WebTest's AutoComplete coded step under xUnit against the local demo page in headless
 * chromium. xUnit builds a new instance for each fact, so each fact gets its own browser and
 * listener, and the constructor loads the page before the fact runs.
 */
using System;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using WebTest;
using Xunit;

public class AutoCompleteTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the browser exists before the
    /// constructor navigates.
    /// </summary>
    readonly Manager _manager = new Manager($"MAP demos.telerik.com 127.0.0.1:{DemoSite.Start()}");
    readonly AutoComplete _test = new AutoComplete();

    public AutoCompleteTests() => _manager.ActiveBrowser.NavigateTo(_test.Pages.ASPNETComboBoxDemo.Url);

    public void Dispose() => _manager.Dispose();

    [Fact]
    public void CodedStepAutocompletesTheTypedName()
    {
        _test.AutoComplete_CodedStep1();
        Assert.Equal("Bernardo Batista", _test.Pages.ASPNETComboBoxDemo.RadComboBox1InputText.Text);
    }

    [Fact]
    public void PageDefinitionsFindTheirElements()
    {
        var page = _test.Pages.ASPNETComboBoxDemo;
        Assert.Equal("Submit", page.Button1Button.Text);
        Assert.NotNull(page.RadComboBox1Div.Find.ById<HtmlInputText>("RadComboBox1_Input"));
    }
}
