/*
 * Builds a print context from the items passed as the first parameter, then requests a print view
 * through the interaction layer. When that selection is empty, every item in the source collection
 * of the active collection view is used instead. The converter and collapse settings match those
 * of the preview command.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Get  selected data from Context, neither loaded in DataGrid nor selected.
    /// </summary>
    internal class PrintViewCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            List<UIModelBase> selectedItems = null;
            // The first parameter is expected to be a collection of UIModelBase items; each
            // element is cast, so an element of another type throws.
            selectedItems = (paras[0] as ICollection).Cast<UIModelBase>().ToList();
            if (selectedItems != null && selectedItems.Count == 0)
            {
                // Example: with 0 selected items and 50 items in the active view's source
                // collection, all 50 go to the print context.
                selectedItems = (RuntimeInfo.ActiveDataContext as ICollectionView).SourceCollection.Cast<UIModelBase>().ToList();
            }
            var changeIndicatorConverterPair = new KeyValuePair<IValueConverter, System.Type>(new ChangeIndivatorConverter(), typeof(string));
            var specialDataConverterDict = new Dictionary<string, KeyValuePair<IValueConverter, System.Type>>();
            specialDataConverterDict.Add("UIChangeIndicator", changeIndicatorConverterPair);

            var fieldNeedCollapse = new List<string>();
            // UserPIN is marked as a field to collapse in the print view.
            fieldNeedCollapse.Add("UserPIN");

            var context = new PrintViewContext();
            context.SelectedDataItems = selectedItems;
            context.FieldNeedSpecialConverter = specialDataConverterDict;
            context.FieldNeedCollapsed = fieldNeedCollapse;

            Interaction.NotifyPrintView(context);
            return null;
        }


    }
}
