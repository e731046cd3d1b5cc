/*
 * TxSynthesizerReferenceDividerList is an RMSetEditor that adds no logic of its own; its layout
 * comes from the paired XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// TxSynthesizerReferenceDividerList.xaml 的交互逻辑
    /// </summary>
    public partial class TxSynthesizerReferenceDividerList : RMSetEditor
    {
        public TxSynthesizerReferenceDividerList()
        {
            // Builds the XAML-defined element tree so the named parts exist after construction.
            InitializeComponent();
        }
    }
}
