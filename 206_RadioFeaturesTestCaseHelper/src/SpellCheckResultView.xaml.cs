using System.Collections.Generic;
using System.Windows;
using BL.Core.Interface;

namespace RadioFeatures.TestCaseHelper
{
    /// <summary>
    /// Lists the messages of a spell check: each field's level, code, path and value.
    /// </summary>
    public partial class SpellCheckResultView : Window
    {
        public SpellCheckResultView(List<CPSMessage> resultItems)
        {
            InitializeComponent();
            lstResult.ItemsSource = resultItems;
        }
    }
}
