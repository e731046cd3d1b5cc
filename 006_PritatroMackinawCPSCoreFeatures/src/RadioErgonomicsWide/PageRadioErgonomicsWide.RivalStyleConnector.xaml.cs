namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide {
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using AcpUI;
    using Infragistics.Windows.DataPresenter;
    
    
    /// <summary>
    /// PageRadioErgonomicsWide
    /// </summary>
    public partial class PageRadioErgonomicsWide : AcpUI.AcpPageFeature, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
                case 2:
                    ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 3:
                    ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 4:
                    ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 5:
                    ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 6:
                    ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 7:
                    ((AcpUI.AcpTableTextBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 8:
                    ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 9:
                    ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
                case 10:
                    ((AcpUI.AcpTableTextBoxSpinner)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                    break;
            }
        }
    }
}
