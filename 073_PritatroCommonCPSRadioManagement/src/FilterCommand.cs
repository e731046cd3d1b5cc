using System;
using System.ComponentModel;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Filters a grid's items by the search text: paras[0] the text, paras[1] the items (or their
    /// view), paras[2] optionally the view's name for the match function. Empty text shows all.
    /// </summary>
    class FilterCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return paras != null && paras.Length > 1 && paras[1] != null;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            string searchString = paras[0] as string;
            string viewInfo = paras.Length > 2 ? paras[2] as string : null;
            ICollectionView view = paras[1] as ICollectionView ?? CollectionViewSource.GetDefaultView(paras[1]);
            view.Filter = string.IsNullOrWhiteSpace(searchString)
                ? null
                : new Predicate<object>(item => Filters.Filter(item, searchString, viewInfo));
            return true;
        }
    }
}
