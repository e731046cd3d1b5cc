/*
 * Builds a print preview context and hands it to the interaction layer without setting any
 * selected items. The change indicator field gets a converter to string, and UserPIN is listed as
 * a field to collapse.
 */
using System.Collections.Generic;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Get all data from Context, neither loaded in DataGrid nor selected.
    /// </summary>
    internal class PrintPreviewCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // Each dictionary entry pairs a converter with the type it converts to; here the
            // change indicator is turned into a string.
            var changeIndicatorConverterPair = new KeyValuePair<IValueConverter, System.Type>(new ChangeIndivatorConverter(), typeof(string));
            var specialDataConverterDict = new Dictionary<string, KeyValuePair<IValueConverter, System.Type>>();
            specialDataConverterDict.Add("UIChangeIndicator", changeIndicatorConverterPair);

            var fieldNeedCollapse = new List<string>();
            fieldNeedCollapse.Add("UserPIN");

            var context = new PrintViewContext();
            context.FieldNeedSpecialConverter = specialDataConverterDict;
            context.FieldNeedCollapsed = fieldNeedCollapse;

            Interaction.NotifyPrintViewPreview(context);
            return null;
        }
    }
}
