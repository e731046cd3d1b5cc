/*
 * Turns the scheduling context into one for restoring: the constructor relabels the write option
 * and collapses elements hidden for restores. RestoreJob holds the job being restored.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ScheduleRestoreJobContext : ScheduleJobContext
    {
        private ReadWriteJob restoreJob;

        public ScheduleRestoreJobContext()
        {
            ContentOfWriteLabel = Resources.JobType_Restore;
            InvisibleWhileRestoreJob = Visibility.Collapsed;
        }

        public ReadWriteJob RestoreJob
        {
            get
            {
                return restoreJob;
            }
            // Unlike the base class's properties, this setter raises no change notification.
            set
            {
                if (value != restoreJob)
                {
                    restoreJob = value;
                }
            }
        }
    }
}
