using System;
using System.Collections.Specialized;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    public partial class DMR3SystemTGSAViewModel
    {
        /// <summary>
        /// Loads the system's TGSA records into the grid; each change to the list runs the
        /// duplicate checks again, and they run once for the records just loaded.
        /// </summary>
        private void LoadTGSA()
        {
            try
            {
                if (string.IsNullOrEmpty(SystemID))
                    return;

                var records = ServiceProxy.PCRLocalService.GetPCRManageSystemTGSAInfos(SystemID);
                totalCount = records.Count;
                records.CollectionChanged += ItemsCollectionChanged;
                Items = CollectionViewSource.GetDefaultView(records);
                ItemsCollectionChanged(records, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }
    }
}
