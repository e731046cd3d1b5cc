/*
 * Adds and removes virtual CP sets and fields in a document tree, always acting on both the
 * definition structure and the existing records. Creation first looks for a node with the same
 * name in the parent's definition record, and mostly reuses or skips an existing one. Field
 * defaults and values arrive as strings and are converted according to the field interface the
 * node implements, using the invariant culture.
 */
using System;
using System.Linq;
using System.Globalization;

using BL.Compile.Interface;
using BL.Compile.Metadata;

using BL.Core.Interface;
using BL.Core.Service;
using BL.Compile.Definitions;

namespace BL.Compile.Service
{
    class VirtualCPNodeCreator
    {
        private const char RefSetNameSplitChar = ';';

        /// <summary>
        /// Returns the existing child set when one is found, unless cpSet is virtual, in which case
        /// a duplicate throws. Otherwise a new set is created and attached.
        /// </summary>
        internal static IRecSet CreateSetForDefRecAndRecs(BL.Compile.Metadata.Set cpSet, IRecSet parent)
        {
            IRecSet newSet = (parent as IRecSetInternal).DefRecord.GetChild(cpSet.Name) as IRecSet;
            if (newSet != null)
            {
                if (cpSet.IsVirtual)
                {
                    throw new Exception("set already exists in parent! " + cpSet.Name);
                }
                return newSet;
            }

            newSet = ElementFactorySingleton.Factory.CreateRecSet(cpSet.Name, 0, 5000);
            // New sets are marked OtherSet rather than ConfigSet.
            newSet.RecSetType = SetType.OtherSet;
            // Adds the set both to the structure and to the records under the parent.
            parent.AddNodeToStructureAndRecords(newSet);

            Loger.Debug("Add virtual CP Set: " + newSet.FullName);
            return newSet;
        }

        /// <summary>
        /// Does nothing apart from a debug log if the parent's definition record already has a
        /// child with this name. The existing node's type is not compared.
        /// </summary>
        internal static void CreateFieldForDefRecAndRecs(CPField field, IRecSet parent)
        {
            if ((parent as IRecSetInternal).DefRecord.GetChild(field.Name) != null)
            {
                Loger.Debug("virtual cp field " + field.Name + " exist in the document");
                return;
            }
            string fieldType = string.Empty;
            // Maps each virtual field type to the factory's type name. Any type other than BOOL,
            // INTEGER, STRING or REFERENCE throws.
            if (field.FieldType == VirtualCPFieldType.BOOL)
            {
                fieldType = "BoolField";
            }
            else if (field.FieldType == VirtualCPFieldType.INTEGER)
            {
                fieldType = "IntegerField";
            }
            else if (field.FieldType == VirtualCPFieldType.STRING)
            {
                fieldType = "StringField";
            }
            else if (field.FieldType == VirtualCPFieldType.REFERENCE)
            {
                fieldType = "ReferField";
            }
            else
            {
                throw new Exception("invalid field type for virtual cp field: " + field.FieldType);
            }
            IField blF = ElementFactorySingleton.Factory.CreateField(fieldType, field.Name);
            if (blF is IRefField)
            {
                IRefField f = (blF as IRefField);
            }

            // The default value is applied before the field is added to the structure and records.
            SetVirtualFieldDefValue(blF, field.DefaultValue);
            parent.AddNodeToStructureAndRecords(blF);
            Loger.Debug("Add virtual CP Field: " + blF.FullName);
        }

        /// <summary>
        /// The first interface that matches decides the conversion. A value that cannot be parsed
        /// makes Convert throw FormatException, so the field is never added.
        /// </summary>
        private static void SetVirtualFieldDefValue(IField blF, string strValue)
        {
            if (blF is IBoolField)
            {
                bool value = Convert.ToBoolean(strValue, CultureInfo.InvariantCulture);
                (blF as IBoolField).Default = value;
            }
            else if (blF is IIntegerField)
            {
                int value = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                (blF as IIntegerField).Default = value;
            }
            else if (blF is IDecimalField)
            {
                decimal value = Convert.ToDecimal(strValue, CultureInfo.InvariantCulture);
                (blF as IDecimalField).Default = value;
            }
            else if (blF is IStrField)
            {
                (blF as IStrField).Default = strValue;
            }
            else if (blF is IRefField)
            {
                IRefField f = blF as IRefField;
            }
        }

        /// <summary>
        /// Same conversions as for defaults, but through SetFieldValue, except that reference
        /// fields resolve the string to a stored value.
        /// </summary>
        internal static void SetVirtualFieldValue(IField blF, string strValue)
        {
            if (blF is IBoolField)
            {
                bool value = Convert.ToBoolean(strValue, CultureInfo.InvariantCulture);
                (blF as IBoolField).SetFieldValue(value);
            }
            else if (blF is IIntegerField)
            {
                int value = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                (blF as IIntegerField).SetFieldValue(value);
            }
            else if (blF is IDecimalField)
            {
                decimal value = Convert.ToDecimal(strValue, CultureInfo.InvariantCulture);
                (blF as IDecimalField).SetFieldValue(value);
            }
            else if (blF is IStrField)
            {
                (blF as IStrField).SetFieldValue(strValue);
            }
            else if (blF is IRefField)
            {
                IRefField f = blF as IRefField;
                // A string that matches one of the prepended choices is stored as-is, without
                // looking up the referenced set.
                int index = f.PrependKeyValueList.FindCPValueByStringValue(strValue);
                if (index != BLElementsConst.ChoiceNotFound.Value)
                {
                    f.Value = strValue;
                    return;
                }
                // Otherwise the string is taken as a record index in the referenced set. A
                // non-numeric string throws FormatException here.
                int value = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                IRecSet refSet = f.GetRecSetByAbsOrRelPath(f.RecSetPath);
                if (refSet != null)
                {
                    // With 5 records, "2" stores the UUID of record 2 and "5" throws as out of
                    // range.
                    if (refSet.Count() > value)
                    {
                        f.Value = refSet[value].UUID;
                    }
                    else
                    {
                        throw new Exception("out of range for refer field: " + f.FullName);
                    }
                }
                else
                {
                    throw new Exception("invalid recset path: " + f.FullName);
                }
            }
        }

        /// <summary>
        /// Removing a name that is not in the structure only logs, so repeated removal is harmless.
        /// </summary>
        internal static void RemoveSetForDefRecAndRecs(string name, IRecSet recset)
        {
            if (!recset.IsNodeInStructure(name))
            {
                Loger.Debug("try to Remove no-exist virtual CP SET: " + name + " on " + recset.FullName);
                return;
            }
            Loger.Debug("Remove virtual CP SET: " + name + " on " + recset.FullName);
            recset.RemoveNodeFromStructureAndRecords(name);
        }

        internal static void RemoveFieldForDefRecAndRecs(string name, IRecSet parent)
        {
            if (!parent.IsNodeInStructure(name))
            {
                Loger.Debug("Try to remove non-exist fields: " + name);
                return;
            }
            Loger.Debug("Remove virtual CP Field: " + name + " on " + parent.FullName);
            parent.RemoveNodeFromStructureAndRecords(name);
        }

        /// <summary>
        /// Deletes every record of the named child set under this record but keeps the set itself.
        /// An unknown name throws.
        /// </summary>
        internal static void RemoveSetRecords(string name, IRecord rec)
        {
            IRecSet rs = rec.GetRecSetFromSelf(name);
            if (rs != null)
            {
                Loger.Debug("Remove CP SET Records: " + name + " on " + rec.FullName);
                ClearRecSet(rs);
            }
            else
            {
                throw new Exception("invalid set name: " + name);
            }
        }

        private static void ClearRecSet(IRecSet rs)
        {
            rs.DelAllRecords();
        }

    }
}
