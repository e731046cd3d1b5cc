/*
 * Code-behind that only builds the user control laid out in its XAML file.
 */
namespace Pritatro.CommonCPS.RadioManagement.Radio
{
#region Using Directives

    using System.Windows.Controls;
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    #endregion

    /// <summary>
    /// Select APK Application View
    /// </summary>
    public partial class SelectApkApplicationView : UserControl
    {
        #region Constructers
        /// <summary>
        ///  Constructor of Select APK Application view
        /// </summary>
        public SelectApkApplicationView()
        {
            // InitializeComponent creates and connects the elements declared in the matching XAML,
            // and must run before they are used.
            this.InitializeComponent();
           
        }
        #endregion 

    }
}
