using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Specialized;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectIPProgramSystemView.xaml
    /// </summary>
    public partial class SelectIPProgramSystemView : UserControl
    {
        /// <summary>
        /// Holds the view model's context, set whenever DataContext changes; it is null whenever
        /// the DataContext is not a SelectIPProgramSystemViewModel.
        /// </summary>
        private SelectIPProgramSystemContext context = null;

        // Lock object for working with 'context'
        private object contextLock = new object();

        /// <summary>
        /// initialize new select ip program view instance.
        /// </summary>
        public SelectIPProgramSystemView()
        {
            InitializeComponent();
            this.dgIPProgramSystems.SelectedItems.Records.CollectionChanged += this.Records_CollectionChanged;
            this.DataContextChanged += this.SelectIPProgramSystemView_DataContextChanged;
        }

        /// <summary>
        /// records collection changed
        /// </summary>
        /// <param name="sender">
        /// represent the sender
        /// </param>
        /// <param name="e">
        /// represent the event arguments
        /// </param>
        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            lock (this.contextLock)
            {
                // Selection changes made before a matching context is attached are ignored.
                if (this.context != null && this.context.SelectedIPProgramSystems != null)
                {
                    // Mirrors the grid selection in full on each change rather than applying the
                    // delta, so the context always matches the grid.
                    this.context.SelectedIPProgramSystems.Clear();
                    foreach (DataRecord item in this.dgIPProgramSystems.SelectedItems.Records)
                    {
                        this.context.SelectedIPProgramSystems.Add((IPProgramSystem)item.DataItem);
                    }
                }
            }
        }

        /// <summary>
        /// select ip program system view_data context changed
        /// </summary>
        /// <param name="sender">
        /// represent the sender
        /// </param>
        /// <param name="e">
        /// represent the event arguments
        /// </param>
        private void SelectIPProgramSystemView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            lock (this.contextLock)
            {
                // Reset first so an old context is never updated after the DataContext is replaced
                // with something else.
                this.context = null;

                if (e.NewValue != null)
                {
                    SelectIPProgramSystemViewModel selectIPProgramSystemViewModel = e.NewValue as SelectIPProgramSystemViewModel;
                    if (selectIPProgramSystemViewModel != null)
                    {
                        this.context = selectIPProgramSystemViewModel.SelectIPProgramSystemContext;
                    }
                }
            }
        }
    }
}
