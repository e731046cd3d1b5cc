using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Windows;
using System.Diagnostics;
using System.Windows.Controls;
using Microsoft.Win32;
using Pritatro.MackinawCPS.CoreFeatures;
using Infragistics.Windows.DataPresenter;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public partial class PageDataWide : AcpUI.AcpPageFeature, System.Windows.Markup.IStyleConnector
    {
        #region IStyleConnector Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "8.0.8.0")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
              {
              case 2:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 3:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 4:
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 5:
                ((AcpUI.AcpTablePasswordEyeBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 6:
                ((AcpUI.AcpTableCheckBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 7:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 8:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 9:
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 10:
                ((AcpUI.AcpTablePasswordEyeBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 11:
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 12:
                ((AcpUI.AcpTablePasswordEyeBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 13:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 14:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 15:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 16:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 17:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 18:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 19:
                ((AcpUI.AcpTableCheckBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 20:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 21:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 22:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 23:
                ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 24:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 25:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 26:
                ((AcpUI.AcpTableCheckBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 27:
                ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 28:
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 29:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              case 30:
                ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                break;
              }
          }
        #endregion
    }
}
