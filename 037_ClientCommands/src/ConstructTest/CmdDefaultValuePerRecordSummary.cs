using BL.Core.Interface;
using BL.OperationsForTest;
using BL.Utility;

using Client.Controller;

using Pritatro.Common.CustomException;

using System;
using System.Globalization;
using System.Text;

namespace Client.Commands.ConstructTest
{
    #region Capability of Command
    /// <summary>
    /// This class is used to log the fields that have default values per record
    /// </summary>
    #endregion Capability of Command
    public class CmdDefaultValuePerRecordSummary : IMenuCommand
    {
        #region IMenuCommand Members
        #region Capability of Method
        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        #endregion Capability of Method
        public bool CanAction()
        {
            return true;
        }

        #region Capability of Method
        /// <summary>
        /// Create the default structure of the selected product line and log its default values per record
        /// </summary>
        /// <param name="arg">A dummy arguments</param>
        #endregion Capability of Method
        public void DoAction(object arg)
        {
            SelectProductLine dlg = new SelectProductLine();
            dlg.ShowDialog();
            if (dlg.Result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Builds only the default structure of the chosen product family; the current document
            // is left as it is.
            IBLDocument doc = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfigurationStructure(dlg.CurProductFamily, null);  
            using (GetDefaultValuePerRecordSummaryVisitor visitor = new GetDefaultValuePerRecordSummaryVisitor())
            {
                doc.Root.AcceptStructureOnly(visitor);
            }
        }

        #endregion IMenuCommand Members

        /// <summary>
        /// Represents a visitor that logs the fields with default values per record
        /// </summary>
        public class GetDefaultValuePerRecordSummaryVisitor : Visitor
        {
            #region Constructor

            /// <summary>
            /// Initializes a new instance of the <see cref="GetDefaultValuePerRecordSummaryVisitor"/> class
            /// </summary>
            public GetDefaultValuePerRecordSummaryVisitor()
                : base()
            {
            }

            #endregion

            /// <summary>
            /// Virtual method for visiting a field node 
            /// </summary>
            /// <param name="field">the visited field Node</param>
            public override void VisitField(IField field)
            {
                // Fields without per-record defaults are not logged.
                if (field.DefaultValuePerRecords.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in field.DefaultValuePerRecords)
                    {
                        foreach (var defaultValue in item.DefaultValues)
                        {
                            // Each entry is written as top record number and embedded record key,
                            // for example "2-0,".
                            sb.Append(item.TopRecordNumber.ToString() + "-");
                            sb.Append(defaultValue.Key.ToString());
                            sb.Append(",");
                        }
                    }
                    var recsetType = BLOperationsForTest_Factory.SingleInstance.GetSetTypeByRecsetSetName(
                        field.Document.ProductLine.Convert(),
                        field.Parent.RecSet.Name);
                    // Logged at error level so that the entries show up in the constructor log.
                    LogManager.GetLogger("Constructor_Logger").Error(string.Format(CultureInfo.InvariantCulture,"ParentSetType={0},DefaultPerRecordsNumber(TopRecordNum-EmbeddedRecordNum)={1},FieldFullName={2}",
                        recsetType.ToString(), sb.ToString(),field.FullName));
                }
            }
        }
    }
}
