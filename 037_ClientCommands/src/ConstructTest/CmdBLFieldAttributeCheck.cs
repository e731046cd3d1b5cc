/*
 * Checks the length and range limits of fields in the current BL document and reports offenders.
 * CmdBLFieldAttributeCheck runs CheckFieldAttributeVisitor over the document root and shows a pass
 * or fail message. On failure it logs each flagged field with its limits to the Constructor_Logger
 * log. CanAction enables the command only while a document is loaded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using BL.Core.Interface;
using BL.Utility;
using Client.Controller;

namespace Client.Commands.ConstructTest
{

	public class CmdBLFieldAttributeCheck : IMenuCommand
    {
        public void DoAction(object arg)
        {
            IBLDocument BLDocument = PureUIControllerSingleTon.Instance.BLDocument;
            List<IField> errFieldList = new List<IField>();
            using (CheckFieldAttributeVisitor visitor = new Client.Commands.ConstructTest.CheckFieldAttributeVisitor())
            {
                BLDocument.Root.Accept(visitor);
                // The list is taken before the visitor is disposed. ErrorList stays null until the
                // visitor has seen at least one field.
                errFieldList = visitor.ErrorList;
            }
            if (errFieldList.Count == 0)
                MessageBox.Show("Refer field attribute test passed", "Test Result");
            else
            {
                MessageBox.Show("Refer field attribute test failed.", "Test Result");
                foreach (IField field in errFieldList)
                {
                    // Each flagged type logs the limits it was checked on.
                    if (field is IStrField)
                    {
                        LogManager.GetLogger("Constructor_Logger").Error(string.Format(CultureInfo.InvariantCulture, " FieldFullName={0} attribute is incorrect.MaxLength={1}", field.FullName, (field as IStrField).MaxLength));
                    }
                    else if (field is IIntegerField)
                    {
                        LogManager.GetLogger("Constructor_Logger").Error(string.Format(CultureInfo.InvariantCulture, " FieldFullName={0} attribute is incorrect.IntMin={1},IntMax={2}", field.FullName, (field as IIntegerField).Min, (field as IIntegerField).Max));
                    }
                    else if (field is IDecimalField)
                    {
                        LogManager.GetLogger("Constructor_Logger").Error(string.Format(CultureInfo.InvariantCulture, " FieldFullName={0} attribute is incorrect.DecimalMin={1},DecimalMax={2}", field.FullName, (field as IDecimalField).Min, (field as IDecimalField).Max));
                    }
                }
            }
        }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }

    public class CheckFieldAttributeVisitor : Visitor, IDisposable
    {
        public List<IField> ErrorList
        {
            get;
            set;
        }

        /// <summary>
        /// String fields with these names may keep an unlimited MaxLength without being flagged.
        /// </summary>
        private List<string> commonProperty = new List<string>() { "Comments", "LastModifiedDate", "SetName" };

        public override void VisitField(IField field)
        {
            if (ErrorList == null)
                ErrorList = new List<IField>();
            if (field is IStrField && !commonProperty.Contains(field.Name))
            {
                // int.MaxValue counts as no length limit set.
                if ((field as IStrField).MaxLength == int.MaxValue)
                {
                    ErrorList.Add(field);
                }
            }
            else if (field is IIntegerField)
            {
                IIntegerField integerField = field as IIntegerField;
                // Flagged when the range is reversed or Max is 0, e.g. Min 0, Max 0.
                if (integerField.Min > integerField.Max || integerField.Max == 0)
                {
                    ErrorList.Add(field);
                }
            }

            else if (field is IDecimalField)
            {
                IDecimalField decimalField = field as IDecimalField;
                // Decimal fields also fail on any non-positive Max, e.g. Min -5, Max -1.
                if (decimalField.Min > decimalField.Max || decimalField.Max <= 0)
                {
                    ErrorList.Add(field);
                }
            }
        }
    }
}
