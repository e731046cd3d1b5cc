/*
 * Code-behind for the home set editor's main view. It takes its view model by import and uses it
 * as the data context, and it keeps the tree title in step with reload events. Clicks on the tree
 * area are reported as an item-selection event. The user can zoom the UI with Ctrl plus the mouse
 * wheel, or reset the zoom with Ctrl plus a middle click. Events go through the event aggregator
 * taken from the service locator, not through the view model.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;

using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.HomeSetDesigner;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("TELTERAHomeSetEditorMainView")]
    public partial class TELTERAHomeSetEditorMainView : UserControl
    {
        public TELTERAHomeSetEditorMainView()
        {
            InitializeComponent();

            IEventAggregator ep = ServiceLocator.Current.GetInstance<IEventAggregator>();
            // Each reload request updates the title shown above the tree.
            ep.GetEvent<ReloadHomeSetRequestedEvent>().Subscribe(OnRefreshHomeSet);
        }

        private void OnRefreshHomeSet(object[] obj)
        {
            if (obj != null)
            {
                // The payload needs at least two entries, and only the second one is read. The
                // title changes only when that entry is a PBBUIHomeSet; otherwise it keeps its old
                // text.
                if (obj.Length < 2) return;
                if (obj[1] as PBBUIHomeSet != null)
                {
                    this.txtTreeTitle.Text = ((PBBUIHomeSet)obj[1]).Name;
                }
            }
        }

        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                // There is only a setter. The imported view model becomes the data context that
                // the XAML bindings use.
                this.DataContext = value;                
            }
        }

        private void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bool selected = false;
            if (e.Source is ActivitySetTreeControl)
            {
                selected = true;
            }
            if (e.Source is Grid)
            {
                // A click publishes only when the event source is the tree control itself or a
                // grid with one of these four names. Clicks sourced from other elements publish
                // nothing.
                if ((e.Source as Grid).Name == "sp1" || (e.Source as Grid).Name == "sp2" || (e.Source as Grid).Name == "sp3" || (e.Source as Grid).Name == "sp4")
                {
                    selected = true;
                }
            }

            if (selected)
            {
                IEventAggregator ea = ServiceLocator.Current.GetInstance<IEventAggregator>();
                // Published with a null payload, telling listeners about a click on the tree
                // background.
                ea.GetEvent<ActivityItemSelectedEvent>().Publish(null); 
            }
        }

        #region User's Setting
        /// <summary>
        /// Expects sender to be a Slider, and sets it back to the unscaled value 1.
        /// </summary>
        private void RestoreScalingFactor(object sender, MouseButtonEventArgs args)
        {
            ((Slider)sender).Value = 1;
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs args)
        {
            base.OnPreviewMouseWheel(args);

            // Either Ctrl key counts. Each wheel event changes the scale by 0.02, whatever the
            // size of Delta. For example, three notches up from 1 give 1.06, and the slider keeps
            // the value within its own range.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) ||
                Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // adjust the ui scaling factor
                this.uiScaleSlider.Value += (args.Delta > 0) ? 0.02 : -0.02;
            }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs args)
        {
            base.OnPreviewMouseDown(args);

            if (Keyboard.IsKeyDown(Key.LeftCtrl) ||
                Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // restore the ui scalng factor.
                if (args.MiddleButton == MouseButtonState.Pressed)
                {
                    // Ctrl plus middle button resets the scale by passing the slider as the sender
                    // that RestoreScalingFactor casts.
                    RestoreScalingFactor(this.uiScaleSlider, args);
                }
            }
        }
        #endregion
    }
}
