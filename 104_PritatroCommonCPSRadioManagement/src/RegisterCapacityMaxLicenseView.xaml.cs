/*
 * Code-behind for a user control that hides the IsSelected column of the EID detail grid once at
 * construction. Whenever its data context becomes a RegisterCapacityMaxLicenseViewModel, it copies
 * that view model's context groups and selected group into the group picker.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    /// <summary>
    /// RegisterCapacityMaxLicenseView.xaml 的交互逻辑
    /// </summary>
    public partial class RegisterCapacityMaxLicenseView : UserControl
    {
        public RegisterCapacityMaxLicenseView()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the grid it hides is created when the
            // XAML loads.
            SetColumnVisibility();
            DataContextChanged += RegisterCapacityMaxLicenseView_DataContextChanged;
        }

        void RegisterCapacityMaxLicenseView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            RegisterCapacityMaxLicenseViewModel viewModel = e.NewValue as RegisterCapacityMaxLicenseViewModel;
            // A data context of any other type, including null, leaves the group picker unchanged.
            if (viewModel != null)
            {
                gplGroup.Groups = viewModel.RegistCapacityMaxLicenseContext.Groups;
                // A fresh Group is assigned first so the next assignment always replaces a
                // different instance.
                gplGroup.SelectedGroup = new Group();
                gplGroup.SelectedGroup = viewModel.RegistCapacityMaxLicenseContext.SelectedGroup;
            }
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            btnRegister.Focus();
        }

        private void SetColumnVisibility()
        {
            dgrPCREIDDetails.HideColumn("IsSelected");
        }
    }
}
