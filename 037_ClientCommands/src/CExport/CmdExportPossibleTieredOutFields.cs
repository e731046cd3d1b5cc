/*
 * Counts and lists the fields of the open document that are flagged as possibly tiered out. A
 * visitor walks the document structure only. It counts every non-virtual field that belongs to the
 * document's product line, and records a tab-separated line for each field that has any of three
 * tiered-out flags. DoAction puts the three counts above those lines and shows them in a result
 * window.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

using BL.Core.Interface; 
using BL.Operations;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel; 
namespace Client.Commands.CExport
{
    public class CmdExportPossibleTieredOutFields : IMenuCommand
    {
        public bool CanAction()
        {
            IBLDocument documet = PureUIControllerSingleTon.Instance.BLDocument;
            // The command is disabled when there is no document or when its root has no children.
            if (documet == null || documet.Root == null || documet.Root.Children.Length == 0)
            {
                return false;
            }
            return true;
        }

        public void DoAction(object arg)
        {
            IBLDocument documet = PureUIControllerSingleTon.Instance.BLDocument;

            // The visitor is disposed once the report text has been built and the window opened.
            using (ExportPossibleTieredOutFieldsVisitor visitor = new ExportPossibleTieredOutFieldsVisitor())
            {
                documet.Root.AcceptStructureOnly(visitor);
                String result = String.Format(CultureInfo.InvariantCulture, "all non-virtual fields = {0}\r\n", visitor.AllCount)
                    + String.Format(CultureInfo.InvariantCulture, "Possible tiered out fileds total count: {0}", visitor.TotalCount)
                    + Environment.NewLine + String.Format(CultureInfo.InvariantCulture, "Possible MVO tiered out fileds total count: {0}", visitor.MVOTieredOutCount)
                    + Environment.NewLine + visitor.Result;
                var window = new ResultWindow(result);
                window.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                window.DisplayString = result;
                window.Show();
            }
        }

        public class ExportPossibleTieredOutFieldsVisitor : Visitor
        {
            public int TotalCount
            {
                get { return totalCount; }
            }
            public int AllCount
            {
                get { return allCount; }
            }
            public int MVOTieredOutCount
            {
                get { return mvoTieredOutCount; }
            }

            public String Result
            {
                get { return sw.ToString(); }
            }

            private StringBuilder sw = new StringBuilder();
            private int allCount = 0;
            private int totalCount = 0;
            private int mvoTieredOutCount = 0;
            public override void VisitField(IField field)
            {
                // For ASTRO25 documents, a field counts only if its ResideProductFamily has every
                // bit of the ASTRO25 value set. Otherwise the field is skipped before it is
                // counted at all.
                if (field.Document.ProductLine == ProductFamily.ASTRO25)
                {
                    if (((int)field.ResideProductFamily & (int)ProductFamily.ASTRO25) != (int)ProductFamily.ASTRO25)
                    {
                        return;
                    }
                }
                if (field.IsVirtual) return;
                allCount++;

                // The fields are used as INodeInternal. Meeting any one of the three flags adds a
                // line, whose columns are the URI name followed by the three flags in this order.
                if ((field as INodeInternal).PossibleFamilyTieredOut || (field as INodeInternal).IsPotentialMVOStaticTieredOut || (field as INodeInternal).PossibleMVOTieredOutOnlyByOptions)
                {
                    totalCount++;
                    String line = String.Format(CultureInfo.InvariantCulture, "{0} \t  {1}\t  {2}\t  {3}\t", field.URIName(), (field as INodeInternal).PossibleFamilyTieredOut, (field as INodeInternal).IsPotentialMVOStaticTieredOut, (field as INodeInternal).PossibleMVOTieredOutOnlyByOptions);
                    sw.Append(line);
                    sw.AppendLine();
                    // MVOTieredOutCount counts only static MVO fields. Fields flagged only by
                    // options are in TotalCount but not here. Fields with the family flag but not
                    // the static flag are also echoed to the console.
                    if ((field as INodeInternal).IsPotentialMVOStaticTieredOut)
                    {
                        mvoTieredOutCount++;
                    }
                    else if ((field as INodeInternal).PossibleFamilyTieredOut)
                    {
                        Console.WriteLine(field.URIName());
                    }
                }
            }

        }
    }

}
