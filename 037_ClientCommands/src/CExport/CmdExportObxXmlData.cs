/*
 * Exports the open document as XML, writing one file per top-level record set and then a summary
 * file of reference fields. A visitor walks the whole document and buffers Table, Record and
 * Column elements. It writes the buffer to a file each time a top-level set ends. During the same
 * walk it collects reference fields, which WriteReferSummary later turns into the
 * ReferRelationship file, so that call must come after Accept. ObsXmLUtility holds static
 * name-to-code dictionaries shared by all exports in the process, so table and column codes depend
 * on the order in which names are first seen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using BL.Core.Interface;

using BL.Operations;
using Client.Controller;

namespace Client.Commands.CExport
{
    public class CmdExportObxXmlData : IMenuCommand
    {
        /// <summary>
        /// Shows the buffer's final contents, which after the walk are the last top-level set's
        /// XML, because the buffer is cleared only when the next top-level set begins.
        /// </summary>
        public void DoAction(object arg)
        {
            ExportDatab2XmlFileVisitor visitor = new ExportDatab2XmlFileVisitor();
            PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);
            visitor.WriteReferSummary();
            var window = new ResultWindow(visitor.Result);
            window.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            window.DisplayString = visitor.Result;
            window.Show();
        }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }
    public static class ObsXmLUtility
    {
        /// <summary>
        /// Assigns codes in first-seen order: the first new name gets Count+1 = 1, so "Table_001",
        /// and the second gets "Table_002". Repeat calls return the stored code, and codes stay
        /// fixed for the life of the process.
        /// </summary>
        public static string ConvertSetName(string setName)
        {
            if (!dicSet.Keys.Contains(setName))
            {
                dicSet.Add(new KeyValuePair<string, string>(setName, String.Format("{0:D3}", dicSet.Count + 1)));
            }
            return "Table_" + dicSet[setName];
        }
        /// <summary>
        /// The set named by field.RecSet.Name must already be in dicSet, or the lookup throws. The
        /// counter is shared by all sets: fields "A.x" then "B.y" become "CC_001_0001" and
        /// "CC_002_0002", not "CC_002_0001".
        /// </summary>
        public static string ConvertFieldName(IField field)
        {
            string retSet = field.RecSet.Name;
            string fataName = field.Name;
            string key = retSet + "." + fataName;
            if (!dicField.Keys.Contains(key))
            {
                dicField.Add(new KeyValuePair<string, string>(key, dicSet[retSet] + "_" + String.Format("{0:D4}", dicField.Count + 1)));
            }
            return "CC_" + dicField[key];
        }
        /// <summary>
        /// The two dictionaries are public and static and are never cleared here, so a second
        /// export keeps the codes from the first and only appends new ones.
        /// </summary>
        public static IDictionary<string, string> dicSet = new Dictionary<string, string>();
        public static IDictionary<string, string> dicField = new Dictionary<string, string>();

        public static void WriteToFile(string setName, string data)
        {
            // This set produces no file at all.
            if (setName == "VirtualRadioOptions")
                return;
            string filePath = "D:\\TTop\\";
            data = "<?xml version=\"1.0\"?>" + data;
            // The summary file keeps its literal name, while every other set's file is named by
            // its table code, for example "Table_003".
            if (setName == "ReferRelationship")
            {
                filePath += setName;
            }
            else
            {
                filePath += ConvertSetName(setName);
            }

            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(filePath))
            {
                streamWriter.WriteLine(data);
                streamWriter.Close();
            }
            // Loading the file back throws if the written text isn't well-formed XML, and saving
            // it re-serialises the document in place.
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(filePath);
            xmlDoc.Save(filePath);
        }
    }

    class ExportDatab2XmlFileVisitor : Visitor
    {
        /// <summary>
        /// Filled during the walk only with reference fields whose value passes
        /// IsUnqiueRecordIdentifier. WriteReferSummary reads it afterwards.
        /// </summary>
        private IList<IRefField> relList = new List<IRefField>();
        public void WriteReferSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<Table>");
            foreach (IRefField field in relList)
            {
                string recordTable;
                // Nested sets are written as "parentCode.childCode", so a child of Table_001 coded
                // 004 gives "Table_001.Table_004". Only one level of parent is included.
                if (field.RecSet.RecSetType == SetType.TOP_LEVEL_LIST)
                {
                    recordTable = ObsXmLUtility.ConvertSetName(field.RecSet.Name);
                }
                else
                {
                    recordTable = ObsXmLUtility.ConvertSetName(field.RecSet.RecSet.Name) + "." + ObsXmLUtility.ConvertSetName(field.RecSet.Name);
                }
                String key = ObsXmLUtility.ConvertFieldName(field);
                // May register a new table code if the referred set type hasn't been seen yet,
                // which shifts the codes given to sets met later.
                var referTable = ObsXmLUtility.ConvertSetName(field.CurReferSetType);
                var fieldData = string.Format(CultureInfo.InvariantCulture, "<Record Table=\"{0}\" Record=\"{1}\" Column=\"{2}\"  ReferTable= \"{3}\"  ReferRecord=\"{4}\" />",
                    recordTable, (field.Parent as IRecord).UUID, key, referTable, field.StrValueCultureInsensitive);
                sb.AppendLine(fieldData);
            }
            sb.AppendLine("</Table>");
            ObsXmLUtility.WriteToFile("ReferRelationship", sb.ToString());
        }
        private StringBuilder topSetLog = new StringBuilder();
        private string _lastSetType = string.Empty;
        public string Result
        {
            get { return topSetLog.ToString(); }
        }
        public override void VisitField(IField field)
        {
            // These three fields are never exported, under any set.
            if (field.Name == "SetName" || field.Name == "LastModifiedDate" || field.Name == "Comments")
                return;
            String strTemp = string.Empty;
            if (field is IRefField)
            {
                AddReferFieldData(field as IRefField);

                var value = field.StrValueCultureInsensitive;
                // Reference values that fail the identifier check are written as the literal
                // "None". AddReferFieldData above uses the same check, so only the values kept
                // here reach the summary.
                if (!ElementValueExtensions.IsUnqiueRecordIdentifier(value))
                {
                    value = "None";
                }
                strTemp = String.Format(CultureInfo.InvariantCulture, "<Column name=\"{0}\" Value=\"{1}\"  />",
                    ObsXmLUtility.ConvertFieldName(field), value);
            }
            else
            {
                // Non-reference fields get only a column name, with no value.
                strTemp = String.Format(CultureInfo.InvariantCulture, "<Column name=\"{0}\"  />",
                 ObsXmLUtility.ConvertFieldName(field));
            }
            topSetLog.Append(strTemp);
            topSetLog.AppendLine();

        }
        public void AddReferFieldData(IRefField refField)
        {
            if (refField.StrValueCultureInsensitive.IsUnqiueRecordIdentifier())
            {
                relList.Add(refField);
            }
        }
        public override void VisitRecordHeader(IRecord set)
        {
            // Records are ignored until the first top-level set header has set _lastSetType.
            if (string.IsNullOrEmpty(_lastSetType))
            {
                return;
            }
            string tableHeader = String.Format(CultureInfo.InvariantCulture, "<Record name=\"{0}\"  >", set.UUID);
            this.topSetLog.Append(tableHeader);
            this.topSetLog.AppendLine();

        }
        public override void VisitRecord(IRecord set)
        {
            if (string.IsNullOrEmpty(_lastSetType))
            {
                return;
            }
            this.topSetLog.Append("</Record>");
            this.topSetLog.AppendLine();
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            // Before any top-level set has been seen, headers of other set types are dropped
            // entirely.
            if (string.IsNullOrEmpty(_lastSetType))
            {
                if (set.RecSetType != SetType.TOP_LEVEL_LIST)
                    return;
            }
            if (set.RecSetType == SetType.TOP_LEVEL_LIST)
            {
                // Flushes the previous top-level set's buffer. Each top-level set is also written
                // when it closes, so the last set reaches a file too.
                if (!string.IsNullOrEmpty(_lastSetType))
                {
                    ObsXmLUtility.WriteToFile(_lastSetType, this.topSetLog.ToString());
                    this.topSetLog.Clear();
                }
                _lastSetType = set.Name;
            }

            string tableHeader = String.Format(CultureInfo.InvariantCulture, "<Table name=\"{0}\"   >", ObsXmLUtility.ConvertSetName(set.Name));
            this.topSetLog.Append(tableHeader);
            this.topSetLog.AppendLine();
        }

        public override void VisitRecSet(IRecSet set)
        {
            // A top-level set is written once it closes. Nested sets only add their closing tag to
            // the enclosing set's buffer.
            this.topSetLog.Append("</Table>");
            this.topSetLog.AppendLine();
            if (set.RecSetType == SetType.TOP_LEVEL_LIST)
            {
                ObsXmLUtility.WriteToFile(set.Name, this.topSetLog.ToString());
            }
        }
       
    }

}
