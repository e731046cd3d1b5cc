using System;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.VoiceAnnouncement
{
    /// <summary>
    /// Lists the voice announcement packages that the local service returns, loaded when the view is navigated to;
    /// its Import and Delete buttons import and delete packages of its kind.
    /// </summary>
    [Export]
    public class MainViewModel : PackageMainViewModelBase<UIModels.VoiceAnnouncement>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator, PackageType.VOICE_ANNOUNCEMENT, ModuleNames.VoiceAnnouncement)
        {
            CommandProxy.DeleteVoiceAnnouncementsCommand = new DelegateCommand(DeleteVoiceAnnouncements, CanDeletePackages);
            CommandProxy.PrepareImportVoiceAnnouncementsCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
        }

        private void DeleteVoiceAnnouncements()
        {
            DeletePackages();
            CommandProxy.DeleteVoiceAnnouncementsCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            CommandProxy.DeleteVoiceAnnouncementsCommand.RaiseCanExecuteChanged();
        }

        protected override void LoadPackages()
        {
            try
            {
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetVoiceAnnouncementPackages());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
    }
}
