using System;
using System.ComponentModel;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Filters a grid's items by the search text: paras[0] the text, paras[1] the items (or their
    /// view; the active list when only the text is given, as the search box does), paras[2]
    /// optionally the view's name for the match function. Empty text shows all.
    /// </summary>
    class FilterCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return paras != null && (paras.Length > 1 ? paras[1] : RuntimeInfo.ActiveDataContext) != null;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            string searchString = paras[0] as string;
            string viewInfo = paras.Length > 2 ? paras[2] as string : null;
            object items = paras.Length > 1 ? paras[1] : RuntimeInfo.ActiveDataContext;
            ICollectionView view = items as ICollectionView ?? CollectionViewSource.GetDefaultView(items);
            view.Filter = string.IsNullOrWhiteSpace(searchString)
                ? null
                : new Predicate<object>(item => Filters.Filter(item, searchString, viewInfo));
            return true;
        }
    }
}
