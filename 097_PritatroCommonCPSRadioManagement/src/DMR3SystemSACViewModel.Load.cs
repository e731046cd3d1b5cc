using System;
using System.Collections.Specialized;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    public partial class DMR3SystemSACViewModel
    {
        /// <summary>
        /// Loads the system's SAC records into the grid; each change to the list runs the
        /// duplicate checks again, and they run once for the records just loaded.
        /// </summary>
        private void LoadSAC()
        {
            try
            {
                if (string.IsNullOrEmpty(SystemID))
                    return;

                var records = ServiceProxy.PCRLocalService.GetPCRManageSystemSACInfos(SystemID);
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
