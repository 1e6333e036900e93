/*
 * Maps pages to typed element accessors. Pages keeps the Manager and, on each access, builds a new
 * ASPNETComboBoxDemoPage bound to the active browser's Find. That page offers find expressions and
 * typed properties for the combo box div, its text input and a button. Each element is located by
 * tag name plus id.
 */
using System;
using ArtOfTest.WebAii;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using Telerik.WebAii.Controls.Html;

namespace WebTest
{
    /// <summary>
    /// This class contains all your Pages and quick access Properties for 
    /// your Pages and Frames
    /// </summary>
    public class Pages
    {
        // Create a pages class that receives a reference to the manager.
        public Pages(Manager manager)
        {
            _manager = manager;
        }

        #region [ Pages ]

        /// <summary>
        /// Get ASPNETComboBoxDemoPage that is using the URL "http://demos.telerik.com/aspnet-ajax/combobox/examples/functionality/autocompleteclientside/defaultcs.aspx"
        /// </summary>
        public ASPNETComboBoxDemoPage ASPNETComboBoxDemo
        {
            get
            {
                // A new page object is built on every access from the browser that is active at
                // call time, so a browser must already be active.
                return new ASPNETComboBoxDemoPage(@"http://demos.telerik.com/aspnet-ajax/combobox/examples/functionality/autocompleteclientside/defaultcs.aspx", _manager.ActiveBrowser.Find);
            }
        }

        #endregion
        #region [ Private Pages ]

        private Manager _manager;

        #endregion
        #region [ Classes ]

        public class ASPNETComboBoxDemoPage : HtmlPage
        {
            #region [ Constructor ]

            /// <summary>
            /// The URL and the Find scope go straight to HtmlPage, which uses them to locate
            /// elements.
            /// </summary>
            public ASPNETComboBoxDemoPage(String url, Find find) : 
                    base(url, find) 
            { 
            }

            #endregion
            #region [ Expressions ]

            public ExpressionDefinitions Expressions
            {
                get
                {
                    // A fresh ExpressionDefinitions is returned each time, so callers never share
                    // expression instances.
                    return new ExpressionDefinitions();
                }
            }

            public class ExpressionDefinitions
            {
                /// <summary>
                /// Each expression requires both the tag name and the id to match. The same pairs
                /// are repeated in the properties below, so an id change has to be made in both
                /// places.
                /// </summary>
                public HtmlFindExpression RadComboBox1Div= new HtmlFindExpression(new string[] {"tagname=div","id=RadComboBox1"});
                public HtmlFindExpression Button1Button= new HtmlFindExpression(new string[] {"tagname=input","id=Button1"});
                public HtmlFindExpression RadComboBox1InputText= new HtmlFindExpression(new string[] {"tagname=input","id=RadComboBox1_Input"});
            }
            #endregion
            #region [ Web References ]

            public RadComboBox RadComboBox1Div
            {
                get
                {
                    // Get looks the element up again on each access with no caching and wraps the
                    // div as a RadComboBox.
                    return Get<RadComboBox>(new string[] {"tagname=div","id=RadComboBox1"});
                }
            }

            public HtmlInputButton Button1Button
            {
                get
                {
                    return Get<HtmlInputButton>(new string[] {"tagname=input","id=Button1"});
                }
            }

            public HtmlInputText RadComboBox1InputText
            {
                get
                {
                    // The input id is the combo id followed by "_Input", the same element that
                    // AutoComplete finds inside the combo.
                    return Get<HtmlInputText>(new string[] {"tagname=input","id=RadComboBox1_Input"});
                }
            }

            #endregion
        }
        #endregion
    }
}
