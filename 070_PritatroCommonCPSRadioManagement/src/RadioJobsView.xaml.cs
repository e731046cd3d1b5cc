/*
 * Popup pairing for a radio's details. The view only initialises its XAML. The view model exposes
 * the RadioDetails it was given and a collection view over that radio's historical jobs.
 */
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    public partial class RadioJobsView
    {
        public RadioJobsView()
        {
            InitializeComponent();
        }
    }

    public class RadioJobsViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// The detail argument is dereferenced immediately, so it must not be null.
        /// </summary>
        public RadioJobsViewModel(IEventAggregator eventAggregator, ICommandHandler  commandHandler, RadioDetails detail)
            :base(eventAggregator, commandHandler)
        {
            this.Details = detail;
            // Items is a default collection view over HistoricalJobs, so the popup's grid sorts
            // and filters through it.
            this.Items = CollectionViewSource.GetDefaultView(detail.HistoricalJobs);
        }

        public RadioDetails Details { get; private set; }
        public ICollectionView Items { get; private set; }
    }
}
