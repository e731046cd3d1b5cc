using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Fills the cells selected in a set grid down: in each column (field name), the value of the
    /// topmost selected cell is pasted into the other selected cells. The cells come in record
    /// order, as the grid's context menu gathers them.
    /// </summary>
    internal class FillDownCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            IList<FieldBase> fields = paras[0] as IList<FieldBase>;
            return fields != null && Columns(fields).Any(column => column.First().IsCopyable && column.Skip(1).Any(field => field.IsPasteable));
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            IList<FieldBase> fields = (IList<FieldBase>)paras[0];
            List<Tuple<SetCategory, XElement>> setsToAdd = new List<Tuple<SetCategory, XElement>>();
            List<Tuple<SetCategory, List<Set>>> setsToRemove = new List<Tuple<SetCategory, List<Set>>>();
            PasteContext pasteContext = new PasteContext();
            foreach (IGrouping<string, FieldBase> column in Columns(fields))
            {
                XElement value = column.First().ToCopy();
                if (value == null)
                {
                    continue;
                }

                foreach (FieldBase field in column.Skip(1))
                {
                    if (field.PasteFrom(value, ref setsToAdd, ref setsToRemove, pasteContext) == PasteResult.Changed)
                    {
                        SetEditorUpdateNotifier.OnChangedOfField(field);
                    }
                }
            }

            return true;
        }

        private static IEnumerable<IGrouping<string, FieldBase>> Columns(IList<FieldBase> fields)
        {
            return fields.Where(field => field != null).GroupBy(field => field.Name).Where(column => column.Count() > 1);
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IList<FieldBase> fields = paras[0] as IList<FieldBase>;
            FieldBase first = fields == null ? null : fields.FirstOrDefault(field => field != null && field.Node != null);
            return first == null ? null : first.Node.Document;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            foreach (FieldBase field in ((IList<FieldBase>)paras[0]).Where(field => field != null))
            {
                field.RaisePropertyChanged();
            }
        }
    }
}
