using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace PCR.RadioFeatures.Utility
{
    /// <summary>
    /// Moves the PCR keys between a configuration and the key data the server fills: the key
    /// records of the privacy key sets (EnhancedPrivacyKeys, MNISEnhancedPrivacyKeys: key ID,
    /// value in hexadecimal, alias), the symmetric key sets (AESKeys, MNISSymmetricKeys) and the
    /// RAS keys (RASKeys: alias and value, no key ID).
    /// </summary>
    public static class PCRKeyUtil
    {
        private static readonly Dictionary<string, string> PrivacyKeySets = new Dictionary<string, string> { { "EnhancedPrivacyKeys", "ENHPRI_" }, { "MNISEnhancedPrivacyKeys", "MNISENHPRI_" } };
        private static readonly Dictionary<string, string> SymmetricKeySets = new Dictionary<string, string> { { "AESKeys", "AESPRI_" }, { "MNISSymmetricKeys", "MNISSYM_" } };
        private static readonly Dictionary<string, string> RASKeySets = new Dictionary<string, string> { { "RASKeys", "RASDATA_" } };

        /// <summary>
        /// The keys the document's key records name, each once.
        /// </summary>
        public static PCRKeyData LoadPCRKeysFromDocument(IBLDocument doc)
        {
            PCRKeyData keys = new PCRKeyData();
            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, PrivacyKeySets))
            {
                int id = ((IIntegerField)item.Key.GetField(item.Value + "PKEYID")).Value;
                if (!keys.PrivacyKeys.Exists(key => key.Id == id))
                {
                    string value = FieldText(item.Key, item.Value + "PKEY");
                    keys.PrivacyKeys.Add(new MatrixPrivacyKey { Id = id, Alias = FieldText(item.Key, item.Value + "PKEYALIAS"), Value = string.IsNullOrEmpty(value) ? null : long.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture) });
                }
            }

            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, SymmetricKeySets))
            {
                int id = ((IIntegerField)item.Key.GetField(item.Value + "PKEYID")).Value;
                if (!keys.SymmetricKeys.Exists(key => key.Id == id))
                {
                    keys.SymmetricKeys.Add(new MatrixSymmetricKey { Id = id, Alias = FieldText(item.Key, item.Value + "PKEYALIAS"), Value = FieldText(item.Key, item.Value + "PKEY") });
                }
            }

            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, RASKeySets))
            {
                string alias = FieldText(item.Key, item.Value + "RASALIAS");
                if (!keys.RASKeys.Exists(key => key.Alias == alias))
                {
                    keys.RASKeys.Add(new MatrixRASKey { Alias = alias, Value = FieldText(item.Key, item.Value + "RASKEY") });
                }
            }

            return keys;
        }

        /// <summary>
        /// Writes each key's value into the records that name it; a key without a value, and a
        /// record whose key the data does not hold, are left as they are.
        /// </summary>
        public static void UpdatePCRKeysInDocument(IBLDocument doc, PCRKeyData keys)
        {
            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, PrivacyKeySets))
            {
                int id = ((IIntegerField)item.Key.GetField(item.Value + "PKEYID")).Value;
                MatrixPrivacyKey key = keys.PrivacyKeys.FirstOrDefault(k => k.Id == id);
                if (key != null && key.Value.HasValue)
                {
                    ((IStrField)item.Key.GetField(item.Value + "PKEY")).Value = key.Value.Value.ToString("X", CultureInfo.InvariantCulture);
                }
            }

            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, SymmetricKeySets))
            {
                int id = ((IIntegerField)item.Key.GetField(item.Value + "PKEYID")).Value;
                MatrixSymmetricKey key = keys.SymmetricKeys.FirstOrDefault(k => k.Id == id);
                if (key != null && key.Value != null)
                {
                    ((IStrField)item.Key.GetField(item.Value + "PKEY")).Value = key.Value;
                }
            }

            foreach (KeyValuePair<IRecord, string> item in KeyRecords(doc, RASKeySets))
            {
                MatrixRASKey key = keys.RASKeys.FirstOrDefault(k => k.Alias == FieldText(item.Key, item.Value + "RASALIAS"));
                if (key != null && key.Value != null)
                {
                    ((IStrField)item.Key.GetField(item.Value + "RASKEY")).Value = key.Value;
                }
            }
        }

        /// <summary>
        /// The keys a stored configuration's key records name, each once, as
        /// LoadPCRKeysFromDocument reads them from a document.
        /// </summary>
        public static PCRKeyData LoadPCRKeysFromDBNode(DBNode configuration)
        {
            PCRKeyData keys = new PCRKeyData();
            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, PrivacyKeySets))
            {
                int id = int.Parse(FieldOf(item.Key, item.Value + "PKEYID").Value, CultureInfo.InvariantCulture);
                if (!keys.PrivacyKeys.Exists(key => key.Id == id))
                {
                    string value = FieldOf(item.Key, item.Value + "PKEY").Value;
                    keys.PrivacyKeys.Add(new MatrixPrivacyKey { Id = id, Alias = FieldOf(item.Key, item.Value + "PKEYALIAS").Value, Value = string.IsNullOrEmpty(value) ? null : long.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture) });
                }
            }

            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, SymmetricKeySets))
            {
                int id = int.Parse(FieldOf(item.Key, item.Value + "PKEYID").Value, CultureInfo.InvariantCulture);
                if (!keys.SymmetricKeys.Exists(key => key.Id == id))
                {
                    keys.SymmetricKeys.Add(new MatrixSymmetricKey { Id = id, Alias = FieldOf(item.Key, item.Value + "PKEYALIAS").Value, Value = FieldOf(item.Key, item.Value + "PKEY").Value });
                }
            }

            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, RASKeySets))
            {
                string alias = FieldOf(item.Key, item.Value + "RASALIAS").Value;
                if (!keys.RASKeys.Exists(key => key.Alias == alias))
                {
                    keys.RASKeys.Add(new MatrixRASKey { Alias = alias, Value = FieldOf(item.Key, item.Value + "RASKEY").Value });
                }
            }

            return keys;
        }

        /// <summary>
        /// Writes each key's value into the stored configuration's records that name it, as
        /// UpdatePCRKeysInDocument does in a document.
        /// </summary>
        public static void UpdatePCRKeysInDBNode(DBNode configuration, PCRKeyData keys)
        {
            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, PrivacyKeySets))
            {
                int id = int.Parse(FieldOf(item.Key, item.Value + "PKEYID").Value, CultureInfo.InvariantCulture);
                MatrixPrivacyKey key = keys.PrivacyKeys.FirstOrDefault(k => k.Id == id);
                if (key != null && key.Value.HasValue)
                {
                    FieldOf(item.Key, item.Value + "PKEY").Value = key.Value.Value.ToString("X", CultureInfo.InvariantCulture);
                }
            }

            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, SymmetricKeySets))
            {
                int id = int.Parse(FieldOf(item.Key, item.Value + "PKEYID").Value, CultureInfo.InvariantCulture);
                MatrixSymmetricKey key = keys.SymmetricKeys.FirstOrDefault(k => k.Id == id);
                if (key != null && key.Value != null)
                {
                    FieldOf(item.Key, item.Value + "PKEY").Value = key.Value;
                }
            }

            foreach (KeyValuePair<DBNode, string> item in KeyRecords(configuration, RASKeySets))
            {
                MatrixRASKey key = keys.RASKeys.FirstOrDefault(k => k.Alias == FieldOf(item.Key, item.Value + "RASALIAS").Value);
                if (key != null && key.Value != null)
                {
                    FieldOf(item.Key, item.Value + "RASKEY").Value = key.Value;
                }
            }
        }

        /// <summary>
        /// A stored record's field: the child node of that name.
        /// </summary>
        private static Field FieldOf(DBNode record, string fieldName)
        {
            return record.ChildNodesList.OfType<Field>().First(field => field.Name == fieldName);
        }

        /// <summary>
        /// The records of the named key sets wherever they stand in a stored configuration (a
        /// set's records are the children of the node named after it), each with the field name
        /// prefix of its set.
        /// </summary>
        private static List<KeyValuePair<DBNode, string>> KeyRecords(DBNode node, Dictionary<string, string> keySets)
        {
            List<KeyValuePair<DBNode, string>> records = new List<KeyValuePair<DBNode, string>>();
            if (node.ChildNodesList != null)
            {
                string prefix = null;
                if (node.Name != null)
                {
                    keySets.TryGetValue(node.Name, out prefix);
                }
                foreach (DBNode child in node.ChildNodesList)
                {
                    if (prefix != null && child is Record)
                    {
                        records.Add(new KeyValuePair<DBNode, string>(child, prefix));
                    }
                    records.AddRange(KeyRecords(child, keySets));
                }
            }
            return records;
        }

        private static string FieldText(IRecord record, string fieldName)
        {
            object value = record.GetField(fieldName).GetFieldValue();
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The records of the named key sets wherever they stand in the document, each with the
        /// field name prefix of its set.
        /// </summary>
        private static List<KeyValuePair<IRecord, string>> KeyRecords(IBLDocument doc, Dictionary<string, string> keySets)
        {
            using (KeySetVisitor visitor = new KeySetVisitor(keySets))
            {
                doc.Root.Accept(visitor);
                return visitor.Records;
            }
        }

        private class KeySetVisitor : Visitor
        {
            private readonly Dictionary<string, string> keySets;

            public KeySetVisitor(Dictionary<string, string> keySets)
            {
                this.keySets = keySets;
            }

            public List<KeyValuePair<IRecord, string>> Records { get; } = new List<KeyValuePair<IRecord, string>>();

            public override void VisitRecord(IRecord record)
            {
                string prefix;
                if (this.keySets.TryGetValue(record.RecSet.Name, out prefix))
                {
                    this.Records.Add(new KeyValuePair<IRecord, string>(record, prefix));
                }
            }
        }
    }
}
