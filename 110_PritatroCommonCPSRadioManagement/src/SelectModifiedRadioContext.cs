/*
 * Holds the radios modified by a configuration change and the subset chosen to write back; both
 * start as empty collections. The setters store without notification, so only changes inside a
 * collection reach bound views.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// 配置修改后，用于选择写回的电台。
    /// </summary>
    public class SelectModifiedRadioContext:ContextBase
    {
        private ObservableCollection<RadioBase> _modifiedRadios = new ObservableCollection<RadioBase>();
        private ObservableCollection<RadioBase> _selectedRadios = new ObservableCollection<RadioBase>();

        #region 属性

        public ObservableCollection<RadioBase> ModifiedRadios
        {
            get { return _modifiedRadios; }
            set { _modifiedRadios = value; }
        }

        public ObservableCollection<RadioBase> SelectedRadios
        {
            get { return _selectedRadios; }
            set { _selectedRadios = value; }
        }

        #endregion
    }
}
