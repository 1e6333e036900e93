// Stand-in for Telerik's Testing Framework: only the members WebTest calls, driving
// Debian's chromium through Selenium.
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ArtOfTest.WebAii.Core
{
    public class Manager : IDisposable
    {
        public static Manager Current { get; private set; }

        // Launches the browser; hostRules is chromium's --host-resolver-rules value.
        public Manager(string hostRules)
        {
            var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--host-resolver-rules=" + hostRules);
            var service = ChromeDriverService.CreateDefaultService("/usr/bin/chromedriver");
            service.SuppressInitialDiagnosticInformation = true;
            var driver = new ChromeDriver(service, options);
            ActiveBrowser = new Browser(driver);
            Desktop = new Desktop(driver);
            Current = this;
        }

        public Browser ActiveBrowser { get; }
        public Desktop Desktop { get; }

        public void Dispose() => ActiveBrowser.Driver.Quit();
    }

    public class Find(ISearchContext context)
    {
        public T ById<T>(string id) where T : HtmlControl, new() => Get<T>(By.Id(id));
        /// <summary>
        /// FindElement throws NoSuchElementException when nothing matches, unlike Telerik's Find,
        /// which returns null.
        /// </summary>
        internal T Get<T>(By by) where T : HtmlControl, new() => new T { Element = context.FindElement(by) };
    }
}

namespace ArtOfTest.WebAii
{
    public class Browser(IWebDriver driver)
    {
        internal readonly IWebDriver Driver = driver;
        public Find Find => new Find(Driver);
        public void NavigateTo(string url) => Driver.Navigate().GoToUrl(url);
    }

    public class Desktop(IWebDriver driver)
    {
        public KeyBoard KeyBoard { get; } = new KeyBoard(driver);
    }

    public class KeyBoard(IWebDriver driver)
    {
        // Types into the focused element a key at a time, waiting delay ms between keys.
        public void TypeText(string text, int delay)
        {
            foreach (var key in text)
            {
                driver.SwitchTo().ActiveElement().SendKeys(key.ToString());
                Thread.Sleep(delay);
            }
        }
    }
}

namespace ArtOfTest.WebAii.ObjectModel
{
    public class HtmlPage(string url, Find find)
    {
        public string Url => url;

        // Every clause name=value, the tag name or an attribute, must match.
        protected T Get<T>(string[] clauses) where T : HtmlControl, new() => find.Get<T>(By.XPath(new HtmlFindExpression(clauses).XPath));
    }

    public class HtmlFindExpression
    {
        internal readonly string XPath;
        public HtmlFindExpression(string[] clauses)
        {
            XPath = ".//*[" + string.Join(" and ", clauses.Select(c => c.Split('=', 2))
                .Select(p => (p[0] == "tagname" ? "local-name()" : "@" + p[0]) + "='" + p[1] + "'")) + "]";
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        internal IWebElement Element;
        public Find Find => new Find(Element);
        public string Text => Element.GetDomProperty("value");
        public void MouseClick() => Element.Click();
    }

    public class HtmlInputText : HtmlControl { }
    public class HtmlInputButton : HtmlControl { }
}

namespace Telerik.WebAii.Controls.Html
{
    public class RadComboBox : HtmlControl { }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public class BaseWebAiiTest
    {
        public Manager Manager => Manager.Current;
        public Find Find => Manager.ActiveBrowser.Find;
    }
}

namespace ArtOfTest.WebAii.Design
{
    public class CodedStepAttribute : Attribute { public CodedStepAttribute(string description) { } }
}

// Namespaces that the files import but call nothing from.
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts { class Empty { } }
namespace ArtOfTest.WebAii.Design.Execution { class Empty { } }
namespace ArtOfTest.WebAii.Win32 { class Empty { } }
namespace ArtOfTest.WebAii.Win32.Dialogs { class Empty { } }
namespace ArtOfTest.WebAii.Silverlight { class Empty { } }
namespace ArtOfTest.WebAii.Silverlight.UI { class Empty { } }
namespace ArtOfTest.Common { class Empty { } }
namespace ArtOfTest.Common.UnitTesting { class Empty { } }
