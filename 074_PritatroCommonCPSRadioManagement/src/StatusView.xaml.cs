using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global.Properties;
using Color = System.Windows.Media.Color;
using Application = System.Windows.Application;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using System.Windows.Media.Imaging;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// It shows the message that which tells the user the connection information, and if the system detects that the database storage space
    /// is in a warning or critical level, it would give a prompt attrubite by which the user would know the warning information.
    /// </summary>
    [ViewExport(RegionName = "StatusRegion")]
    public partial class StatusView : UserControl
    {
        /// <summary>
        /// Exported into the "StatusRegion" region. The imported view model becomes its
        /// DataContext, which the XAML bindings read.
        /// </summary>
        public StatusView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        public StatusViewModel ViewModel
        {
            // Set-only: the value MEF imports is kept only as DataContext.
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the Click control. It shows the current database information to the user
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void Click_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Expects DataContext to still be the StatusViewModel. If something else replaced it,
            // the cast gives null and the next call throws.
            var statusVM = DataContext as StatusViewModel;
            statusVM.PopsOutWarningDialog();
        }
    }
}
