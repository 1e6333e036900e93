// The start: does Test Studio's part, running WebTest's coded step on the demo page.
#:project ../src/Web/WebTest/WebTest.csproj
using ArtOfTest.WebAii.Core;
using WebTest;

// Maps demos.telerik.com to DemoSite's loopback port, so requests for that host are answered
// locally.
using var manager = new Manager($"MAP demos.telerik.com 127.0.0.1:{DemoSite.Start()}");
var test = new AutoComplete();
manager.ActiveBrowser.NavigateTo(test.Pages.ASPNETComboBoxDemo.Url);
test.AutoComplete_CodedStep1();
Console.WriteLine(test.Pages.ASPNETComboBoxDemo.RadComboBox1InputText.Text);
