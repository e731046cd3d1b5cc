/*
 * Holds the state of a move-device view: a collection of radios, the candidate groups and the
 * chosen target group. Radios and TargetGroup raise change notification when replaced, while
 * Groups is a plain auto-property that raises nothing.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class MoveDeviceContext : ContextBase
    {
        private ObservableCollection<RadioBase> radios;
        public ObservableCollection<RadioBase> Radios
        {
            get
            {
                return radios;
            }
            set
            {
                // Reassigning the same instance is ignored, so no notification fires.
                if (value != radios)
                {
                    radios = value;
                    // While IsLoading is true the new value is still stored, but no change
                    // notification is raised.
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.Radios);
                }
            }
        }

        private Group targetGroup;
        public Group TargetGroup
        {
            get
            {
                return targetGroup;
            }
            set
            {
                if (value != targetGroup)
                {
                    targetGroup = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.TargetGroup);
                }
            }
        }

        public ObservableCollection<Group> Groups { get; set; }

        public MoveDeviceContext()
        {
        }
    }
}
