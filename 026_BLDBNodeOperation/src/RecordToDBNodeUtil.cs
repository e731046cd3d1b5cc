/*
 * Turns an IRecord from the record tree into a DBNode named after its set, holding one Record
 * entity. The entity's common properties are filled by reflection from same-named fields, and its
 * child list holds the remaining fields and the child record sets. Convert drives the work:
 * HandleCommonPropertyValue copies the common-property fields using the map from CommonProperty,
 * then CreateField turns each field child into a field entity and CreateRecSet turns each set
 * child into a name-only node. All text is read and parsed under the invariant culture, and the
 * caller's culture is restored afterwards.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using System.Reflection;
using System.Globalization;
using System.Threading;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBNodeOperation
{
    public class RecordToDBNodeUtil
    {
        #region Extract need Data
        /// <summary>
        /// get field value
        /// </summary>
        /// <param name="rcd"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private static string GetFieldValue(IRecord rcd, string FieldName)
        {
            // A field absent from the record yields an empty string rather than an error, so the
            // common-property copy does not stop on a missing name.
            string value = string.Empty;

            IField field = rcd.GetField(FieldName);

            if (field == null)
            {
                return value;
            }
            else
                return field.GetFieldValueInvariantCulture();
        }

        /// <summary>
        /// convert string to datetime
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static DateTime ConvertStr2DateTime(string str)
        {
            // Empty text and text that DateTime.Parse rejects both fall back to the current UTC
            // time, so a record with no date field, or one holding "abc", gets a timestamp of now
            // instead of failing.
            if (string.IsNullOrEmpty(str))
            {
                return DateTime.UtcNow;
            }

            try
            {
                return DateTime.Parse(str, CultureInfo.InvariantCulture);
            }
            catch
            {
                // by default
                return DateTime.UtcNow;
            }
        }
        #endregion Extract need Data

        #region Convert DBNode
        public Pritatro.CommonCPS.Server.EntityModel.DBNode Convert(string setName, IRecord dlRecord)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // Invariant
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                var setNode = new DBNode(setName);
                var recordNode = new Record();

                // this must be in first position, put here to show clearly.
                HandleCommonPropertyValue(dlRecord, recordNode);

                recordNode.Timestamp = dlRecord.Timestamp;
                // ProductFamily is set only when the record's set sits directly under the root
                // node; deeper records keep the entity's default value.
                if (dlRecord.Parent.Parent.IsTheRootNode())
                {
                    recordNode.ProductFamily = (long)dlRecord.Document.ProductLine;
                }
                recordNode.ChildNodesList = new List<Pritatro.CommonCPS.Server.EntityModel.DBNode>();
                recordNode.Index = dlRecord.RecNum;
                recordNode.UUID = dlRecord.UUID;
                // True only when the parent set's RecSetType is AmbiguousTopSet.
                recordNode.IsTopSet = (dlRecord.Parent as IRecSet).RecSetType == SetType.AmbiguousTopSet;
                setNode.ChildNodesList.Add(recordNode);

                // my children nodes: 
                foreach (var child in dlRecord.Children)
                {
                    // Virtual and radio-specific fields are dropped, and common-property fields
                    // are skipped because their values already travel as properties on recordNode;
                    // children that are neither such fields nor record sets are not carried over.
                    if (child is IField
                        && !(child as IField).IsVirtual
                        && !(child as IField).IsRadioSpecific
                        && !CommonProperty.SetCommonProperty.ContainsKey(child.Name))
                    {
                        recordNode.ChildNodesList.Add(CreateField(child as IField));
                    }
                    else if (child is IRecSet)
                    {
                        recordNode.ChildNodesList.Add(CreateRecSet(child as IRecSet));
                    }
                }

                return setNode;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Handle the CommonProperty Values of DB Record
        /// </summary>
        /// <param name="record"></param>
        public static void HandleCommonPropertyValue(IRecord dlRecord, IRecordSummary record)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // Invariant
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                BindingFlags publicFlags = BindingFlags.Public | BindingFlags.Instance;

                // Each map entry names both the source field and the public instance property to
                // set on the target; DateTime-tagged entries are parsed, and all others are
                // assigned as the raw invariant text.
                foreach (KeyValuePair<string, string> kvp in CommonProperty.SetCommonProperty)
                {
                    string value = GetFieldValue(dlRecord, kvp.Key);
                    PropertyInfo pinfo = record.GetType().GetProperty(kvp.Key, publicFlags);

                    if (kvp.Value == CommonProperty.DateType_DateTime)
                    {
                        pinfo.SetValue(record, ConvertStr2DateTime(value), null);
                    }
                    else
                    {
                        pinfo.SetValue(record, value, null);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        #endregion Convert DBNode

        #region Create DBNode

        /// <summary>
        /// CreateField
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public static Pritatro.CommonCPS.Server.EntityModel.Field CreateField(IField field)
        {
            Pritatro.CommonCPS.Server.EntityModel.Field dbField = null;

            // Reference fields become DBRefField and also carry the referred set type and the
            // global-reference flag; every other field becomes a plain DBField.
            if (field is IRefField)
            {
                dbField = new DBRefField();
                (dbField as DBRefField).ReferSetName = (field as IRefField).CurReferSetType;
                (dbField as DBRefField).IsGlobalRefer = (field as IRefField).GlobalRefer;
            }
            else
            {
                dbField = new DBField();
            }

            dbField.Name = field.Name;
            // When the field uses the MVO default, Value is left unset and only the UseMVODefault
            // flag is stored.
            if (!field.UseMVODefault)
            {
                dbField.Value = field.GetFieldValueInvariantCulture();
            }
            dbField.UseMVODefault = field.UseMVODefault;

            return dbField;
        }

        /// <summary>
        /// CreateRecSet
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        private Pritatro.CommonCPS.Server.EntityModel.DBNode CreateRecSet(IRecSet set)
        {
            Pritatro.CommonCPS.Server.EntityModel.DBNode node = null;

            // A set whose parent is a record becomes a RefSet, and any other set becomes a plain
            // DBNode; either way only the name is copied, and none of the set's records.
            if (set.Parent is IRecord)
            {
                node = new RefSet();
                (node as RefSet).Name = set.Name;
            }
            else
            {
                node = new Pritatro.CommonCPS.Server.EntityModel.DBNode();
                node.Name = set.Name;
            }

            return node;
        }
        #endregion Create DBNode
    }
}
