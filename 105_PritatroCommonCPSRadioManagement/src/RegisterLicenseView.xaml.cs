/*
 * Code-behind for the license registration view. When its DataContext becomes a
 * RegisterLicenseViewModel, it copies the context's groups and selected group into the group
 * picker, sizes the three license grid columns and listens for property changes on the context. A
 * non-empty ExceptionMessage on that context scrolls the error bar into view. The Loaded handler
 * hides the ModelNumber column in both device grids.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter.Events;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    public partial class RegisterLicenseView : UserControl
    {
        public RegisterLicenseView()
        {
            this.InitializeComponent();
            this.SetColumnVisibility();
            this.DataContextChanged += RegisterLicenseView_DataContextChanged;
        }

        /// <summary>
        /// consume DataContextChanged event.
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArg subclass</param>
        void RegisterLicenseView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext type, or null, leaves the view unchanged.
            RegisterLicenseViewModel context = e.NewValue as RegisterLicenseViewModel;
            if (context != null)
            {
                this.gplGroup.Groups = context.RegistRadioLicenseContext.Groups;
                // A fresh Group is assigned first, and the context's selected group then replaces
                // it, so the context's group is the value left in the picker.
                this.gplGroup.SelectedGroup = new Group();
                this.gplGroup.SelectedGroup = context.RegistRadioLicenseContext.SelectedGroup;

                if (context != null)
                {
                    // Column 0 takes 0.2 of the star space, clamped to 200–300 px; column 1 is a
                    // fixed 10 px gap; column 2 takes the remaining star space. In a 2010 px grid,
                    // 0.2 of 2000 is 400, which is clamped to 300, leaving 1700 for column 2.
                    this.licenseGrid.ColumnDefinitions[0].MaxWidth = 300;
                    this.licenseGrid.ColumnDefinitions[0].MinWidth = 200;
                    this.licenseGrid.ColumnDefinitions[0].Width = new GridLength(0.2, GridUnitType.Star);
                    this.licenseGrid.ColumnDefinitions[1].Width = new GridLength(10, GridUnitType.Pixel);
                    this.licenseGrid.ColumnDefinitions[2].Width = new GridLength(0.8, GridUnitType.Star);

                    // A handler is added each time a view model is assigned as DataContext, one
                    // subscription per assignment.
                    context.RegistRadioLicenseContext.PropertyChanged += RegistRadioLicenseContext_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// RegistRadioLicenseContext propertychanged event
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArg subclass</param>
        void RegistRadioLicenseContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ExceptionMessage"))
            {
                RegisterRadioLicenseContext contetxt = sender as RegisterRadioLicenseContext;
                // Only a non-empty message scrolls the view. When the view model sets the message
                // back to empty on other property changes, the view stays where it is.
                if (contetxt != null && !string.IsNullOrEmpty(contetxt.ExceptionMessage))
                {
                    this.errorBar.BringIntoView();
                }
            }
        }

        private void EIDView_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs on Loaded, so both device grids exist when HideColumn is called on them.
            this.dgrAvailableDevices.HideColumn("ModelNumber");
            this.dgrSelectedDevices.HideColumn("ModelNumber");
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Any value change in the check editor moves keyboard focus to the register button.
            this.btnRegister.Focus();
        }

        private void SetColumnVisibility()
        {
        }
    }
}
