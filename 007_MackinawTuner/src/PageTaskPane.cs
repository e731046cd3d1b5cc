/*
 * Code behind for a side pane that shows help text in its FieldInfo text block, which other
 * classes reach through getFieldInfo.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace MackinawTuner
{
    public partial class PageTaskPane : Page
    {
        public System.Windows.Controls.TextBlock getFieldInfo { get { return FieldInfo; } }

        private void expanderHasExpanded(object sender, RoutedEventArgs e)
        {
            WindowMain winMain = ((WindowMain)Application.Current.MainWindow);
            // Runs when the expander opens, resetting the pane to a prompt to pick a softpot type.
            getFieldInfo.Text = "Please select a Softpot Type.";
        }

        private void RightPaneDisplayFieldHelpText(object sender, RoutedEventArgs e)
        {
            if (sender.GetType().FullName == "TunerUi.AcpLabel")
            {
                Label SelectedLabel = (Label)sender;
                string fieldNameStr = (string)SelectedLabel.Content;
            }
        }

        /// <summary>
        /// Setting Text to null clears the old inlines before the bold field name is added. An
        /// empty help string shows a not-available note, while any other string adds the text
        /// followed by a link run.
        /// </summary>
        public void DisplayFieldHlptxt(string FieldName, string Hlptxt)
        {
            getFieldInfo.Text = null;
            getFieldInfo.Inlines.Add(new Bold(new Run(FieldName)));
            if (Hlptxt != "")
            {
                getFieldInfo.Inlines.Add(new Run("  "));
                getFieldInfo.Inlines.Add(new Run(Hlptxt));
                getFieldInfo.Inlines.Add(new Run("  "));
                getFieldInfo.Inlines.Add(new Hyperlink(new Run("For more Info")));
            }
            else
            {
                getFieldInfo.Inlines.Add(new Run("  Not available."));
            }
        }

        public PageTaskPane()
        {
            this.InitializeComponent();
        }
    }
}
