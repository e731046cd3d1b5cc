using BL.Core.Interface;
using BL.Utility;

using Client.Commands;
using Client;
using Client.Controller;

using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Client.Commands.ConstructTest
{
    /// <summary>
    /// Command used to check the current refer set type of reference fields
    /// </summary>
    public class CmdReferFieldRefTypeCheck : IMenuCommand
    {
        /// <summary>
        /// Check the current refer set type of all reference fields
        /// </summary>
        /// <param name="arg">an input argument</param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            List<IRefField> erroryRefList = new List<IRefField>();
            using (var att = new CheckRefFieldReferSetTypeVisitor())
            {
                // ErrorList is created on the first visited field, so it stays null when the tree
                // has no fields.
                doc.Root.Accept(att);
                erroryRefList = att.ErrorList;
            }
            // This throws when the visitor never reached a field and ErrorList is still null.
            if (erroryRefList.Count == 0)
            {
                System.Windows.MessageBox.Show("Refer field curReferSetType test passed.", "Test Result");
            }
            else
            {
                System.Windows.MessageBox.Show("Refer field curReferSetType test failed.", "Test Result");
                foreach (IRefField refField in erroryRefList)
                {
                    // Each mismatch is written to the log; the message box only reports pass or
                    // fail.
                    LogManager.GetLogger("Constructor_Logger").Error(string.Format(CultureInfo.InvariantCulture, " FieldFullName={0} cur refer set type is not match the value type.SelRecordType={1},CurReferSetType={2} ",
                        refField.FullName, refField.SelRecord.RecSet.Name, refField.CurReferSetType));
                }

            }
        }

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }

    /// <summary>
    /// Represents a visitor that collects reference fields whose current refer set type does not match the selected record
    /// </summary>
    public class CheckRefFieldReferSetTypeVisitor : Visitor
    {
        #region Properties

        private List<IRefField> errorList;

        /// <summary>
        /// Gets or sets erroryList
        /// </summary>
        public List<IRefField> ErrorList
        {
            get { return errorList; }
            set { errorList = value; }
        }

        #endregion

        /// <summary>
        /// Virtual method for visiting a field node 
        /// </summary>
        /// <param name="field">the visited field Node</param>
        public override void VisitField(IField field)
        {
            // Lazily created so the list exists once any field has been visited.
            if (ErrorList == null)
            {
                ErrorList = new List<IRefField>();
            }
            
            if (field is IRefField)
            {
                IRefField refField = field as IRefField;

                // Only values that are unique record identifiers are checked; other reference
                // values are skipped.
                if (refField.Value.IsUnqiueRecordIdentifier())
                {
                    // Fields with no selected record are never reported, even when a refer set
                    // type is set.
                    if ((refField.SelRecord != null) && (refField.SelRecord.RecSet.Name != refField.CurReferSetType))
                    {
                        ErrorList.Add(refField);                        
                    }
                }
            }            
        }
    }
}
