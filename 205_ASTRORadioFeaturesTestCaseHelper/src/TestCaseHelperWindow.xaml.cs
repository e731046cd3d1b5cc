using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.TestCaseHelper
{
    /// <summary>
    /// Shows the changes of a document: those a compile round trip made, or those recorded from
    /// the user's input, which it writes as the checks of a test case.
    /// </summary>
    public partial class TestCaseHelperWindow : Window
    {
        public TestCaseHelperWindow(bool isCompareResult)
        {
            InitializeComponent();
            Title = isCompareResult ? "Compile Compare Result" : "Recorded Test Case";
        }

        public void InitCompareResult(IList<CompareResult> compareResult, bool asTestCode)
        {
            var text = new StringBuilder();
            foreach (CompareResult result in compareResult)
            {
                foreach (string property in result.NewValues.Keys.Union(result.OldValues.Keys))
                {
                    object oldValue, newValue;
                    result.OldValues.TryGetValue(property, out oldValue);
                    result.NewValues.TryGetValue(property, out newValue);
                    text.AppendLine(asTestCode
                        ? string.Format(CultureInfo.InvariantCulture, "<Code> TestUtility.Assert(\"{0}\", \"{1}\", \"{2}\"); </Code>", result.Node.FullName, property, newValue)
                        : string.Format(CultureInfo.InvariantCulture, "{0}.{1}: {2} -> {3}", result.Node.FullName, property, oldValue, newValue));
                }
            }
            txtResult.Text = text.ToString();
        }
    }
}
