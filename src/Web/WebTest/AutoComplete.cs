/*
 * Runs a WebAii coded test step that finds the RadComboBox with id RadComboBox1, clicks its inner
 * text input and types a word with the desktop keyboard. A lazily created Pages instance gives
 * access to the page definitions through the current manager.
 */
using System;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.Common;
using ArtOfTest.Common.UnitTesting;
using WebTest;
using Telerik.WebAii.Controls.Html;

namespace WebTest
{
    ///<summary>
    ///This type contains your Coded Steps and data drivers for your tests.
    ///</summary>
    public class AutoComplete : BaseWebAiiTest
    {
        // Pages object for quick access to all Pages defined using PageDefinitionWizard
        #region Pages Object

        private Pages _pages;

        public Pages Pages
        {
            get
            {
                // Pages is built on first access and then reused, so it stays bound to whatever
                // Manager.Current was at that first call.
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }
                return _pages;
            }
        }

        #endregion

        #region [ Coded Step Methods ]

        [CodedStep("New Coded Step")]
        public void AutoComplete_CodedStep1()
        {            
            RadComboBox combo = Find.ById<RadComboBox>("RadComboBox1");

            // The search runs in the combo's own Find scope, so only elements inside the combo are
            // matched.
            HtmlInputText comboContent = combo.Find.ById<HtmlInputText>("RadComboBox1_Input");

            // The click puts focus in the input, because TypeText sends keystrokes to whatever
            // element holds focus.
            comboContent.MouseClick();
            // Text is typed as real keystrokes through the desktop rather than by setting the
            // input's value.
            Manager.Desktop.KeyBoard.TypeText("bernardo",10);
        }

        #endregion
    }
}
