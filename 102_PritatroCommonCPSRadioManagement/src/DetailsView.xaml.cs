/*
 * Code-behind for the radio details page. It is exported for navigation and receives its view
 * model through MEF.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.Windows.Controls;
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for DetailsView.xaml
    /// </summary>
    [ViewExport("R_DetailsView", RegionName = "RadioMainRegion")]
    public partial class DetailsView : UserControl
    {
        #region Construct

        public DetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DetailsViewModel
        /// </summary>
        [Import]
        public DetailsViewModel ViewModel
        {
            set
            {
                // The property has only a setter. The imported DetailsViewModel becomes the
                // DataContext and is not kept anywhere else.
                this.DataContext = value;
            }
        }
        #endregion
    }
}
