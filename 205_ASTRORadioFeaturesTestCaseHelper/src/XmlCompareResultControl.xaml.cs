using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RadioFeatures.TestTool.XMLCompare;

namespace ASTRO.RadioFeatures.TestCaseHelper
{
    /// <summary>
    /// Lists the differences between a PBA and its compiled copy.
    /// </summary>
    public partial class XmlCompareResultControl : Window
    {
        public XmlCompareResultControl(IList<XMLCompareResultForGUI> results)
        {
            InitializeComponent();
            // A copy: the caller clears its list once the window is closed.
            gridResult.ItemsSource = results.ToList();
        }
    }
}
