/*
 * Holds three radio lists for a dialog that picks which radios will run when a configuration
 * download includes logical radios. Each list is null until assigned, and the setters raise no
 * change notification, so the lists must be set before a view binds to them.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// 如果配置下载目标中包含RPT等逻辑电台，则弹出该对话框供用户选择运行的电台
    /// </summary>
    public class SelectRunningRadiosContext : ContextBase
    {
        private ObservableCollection<RadioBase> _radios;
        private ObservableCollection<RadioBase> _runningRadios;
        private ObservableCollection<RadioBase> _selectRunningRadios;

        #region 属性

        /// <summary>
        /// 所有电台
        /// </summary>
        public ObservableCollection<RadioBase> Radios
        {
            get { return _radios; }
            set { _radios = value; }
        }

        /// <summary>
        /// 配置下载会用到的电台
        /// </summary>
        public ObservableCollection<RadioBase> RunningRadios
        {
            get { return _runningRadios; }
            set { _runningRadios = value; }
        }

        /// <summary>
        /// Stored by reference with no notification, like the two lists above.
        /// </summary>
        public ObservableCollection<RadioBase> SelectRunningRadios
        {
            get { return _selectRunningRadios; }
            set { _selectRunningRadios = value; }
        }

        #endregion
        
    }
}
