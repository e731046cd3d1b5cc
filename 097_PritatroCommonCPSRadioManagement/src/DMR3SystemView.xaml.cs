/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined layout through
 * InitializeComponent. It holds no state, event handlers or logic of its own, so its behaviour
 * comes from the markup and its bindings.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.PCRManageSystem;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// Interaction logic for DMR3SystemView.xaml
    /// </summary>
    public partial class DMR3SystemView : UserControl
    {
        public DMR3SystemView()
        {
            InitializeComponent();
         
        }
    }
}
