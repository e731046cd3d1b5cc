/*
 * User control that exposes a Sets dependency property holding an observable collection of Set
 * objects, so the control's XAML and its host can bind to the same collection. The code-behind
 * only loads the XAML.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSetPicker.xaml
    /// </summary>
    public partial class RMSetPicker : UserControl
    {
        /// <summary>
        /// No metadata is given, so the default value is null until a host sets or binds it.
        /// </summary>
        public static readonly DependencyProperty SetsProperty =
            DependencyProperty.Register("Sets", typeof(ObservableCollection<Set>), typeof(RMSetPicker));

        public RMSetPicker()
        {
            InitializeComponent();
        }

        #region Properties
        public ObservableCollection<Set> Sets
        {
            get { return (ObservableCollection<Set>)GetValue(SetsProperty); }
            set { SetValue(SetsProperty, value); }
        }
        #endregion
    }
}
