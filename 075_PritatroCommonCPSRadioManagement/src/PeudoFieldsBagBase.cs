/*
 * Holds the pseudo fields for a reference field in a name-keyed dictionary that subclasses refresh
 * through BuildFieldsIfNeeded. BuildFields fills it from one of three sources: the record selected
 * in the loaded configuration, a server lookup by the reference value when that record is not
 * available locally, or empty placeholders. Callers get PeudoFieldWrapper objects that hold only a
 * name. On every access a wrapper goes back through the indexer, which rebuilds if needed and then
 * looks the name up, so it sees the latest field. All reads and rebuilds lock the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using System;
using LogUtility = Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// PeudoFieldsBagBase, only meant for tuner
    /// peudo fields, especially ScanList package related
    /// ScanList Dll and Scan Channel
    /// </summary>
    internal abstract class PeudoFieldsBagBase
    {
        /// <summary>
        /// Keyed by the set-name key followed by each requested field name; a value can be null
        /// when the record lacks that field.
        /// </summary>
        private readonly Dictionary<string, FieldBase> _fieldList = new Dictionary<string, FieldBase>();
        /// <summary>
        /// Given to every created field as its teleport mode.
        /// </summary>
        private readonly bool _isTelePort;
        private readonly bool _isLockConfig;
        public PeudoFieldsBagBase(bool isTelePort, bool isLockConfig, IRefField refField)
        {
            this._isLockConfig = isLockConfig;
            this._isTelePort = isTelePort;
            this.RefField = refField;        
        }
        /// <summary>
        /// The reference field whose value decides what gets built; set once in the constructor.
        /// </summary>
        protected IRefField RefField { get; private set; }

        /// <summary>
        /// Implementations decide when to rebuild, here by comparing RefField.Value with the last
        /// value seen, and then call BuildFields.
        /// </summary>
        protected abstract void BuildFieldsIfNeeded();
        /// <summary>
        /// Private but reachable from the nested PeudoFieldWrapper; it returns null for unknown
        /// names, and the wrapper turns that into a NullField.
        /// </summary>
        private FieldBase this[string name]
        {
            get
            {
                lock (this._fieldList)
                {
                    // The rebuild check runs under the same lock as the lookup, so a lookup never
                    // sees a half-filled dictionary; lock is re-entrant, so BuildFields taking it
                    // again on this thread does not block.
                    this.BuildFieldsIfNeeded();
                    if (this._fieldList.ContainsKey(name))
                    {
                        return this._fieldList[name];
                    }
                    return null;
                }
            }
        }
        /// <summary>
        /// Creates new wrappers on each call, one per stored name; they carry no field themselves,
        /// only the name and the bag.
        /// </summary>
        public IList<FieldBase> GetFieldList()
        {
            lock (this._fieldList)
            {
                this.BuildFieldsIfNeeded();
                return
                    this._fieldList.Select(@field => new PeudoFieldWrapper(this) { Name = @field.Key })
                        .Cast<FieldBase>()
                        .ToList();
            }
        }
        /// <summary>
        /// Follows one link of a reference chain. It finds the record refField points to, from the
        /// loaded configuration when a record is selected or from teleport data when that record is
        /// not available locally, and returns that record's field named refFieldName as an
        /// IRefField. Returns null when neither case holds.
        /// </summary>
        protected IRefField GetRefField(IRefField refField, string refFieldName)
        {
            IRefField fieldN = null;
            // An empty current set type falls back to the first available type; e.g. no current
            // type and types [A, B] looks the record up as A.
            string curRecordType = string.IsNullOrEmpty(refField.CurReferSetType)
                            ? refField.AvaiRefSetTypeLst[0]
                            : refField.CurReferSetType;
            if (refField.SelRecord != null)
            {
                IRecord record = ConfigModelBuilder.GetRecordByUUIDInConfig(refField.RecSet.Document, curRecordType, refField.Value);
                fieldN = (IRefField)record[refFieldName];
            }
            else if (refField.isCurValueSelRecodUnAvailable)
            {
                IRecord record = ConfigModelBuilder.GetRecordByUUIDInTeleport(curRecordType, refField.Value);
                fieldN = (IRefField)record[refFieldName];
            }
            return fieldN;
        }
        /// <summary>
        /// Clears and refills the dictionary from refField. The first entry is the set-name field,
        /// stored under ConfigEditorConst.SetName + '_' + refField.Name. It is followed by one
        /// entry per fieldNameList item, stored under newFieldNameList at the same index.
        /// newFieldNameList needs at least as many entries as fieldNameList, and all keys must be
        /// distinct because Dictionary.Add throws on duplicates.
        /// </summary>
        protected void BuildFields( List<KeyValuePair<string, bool>> fieldNameList, IList<string> newFieldNameList, IRefField refField)
        {
            lock (this._fieldList)
            {
                _fieldList.Clear();
                string setName = ConfigEditorConst.SetName;
                string setNameFieldName = setName + "_" + refField.Name;
                FieldBase fieldBase;
                if (refField.SelRecord != null)
                {
                    // The record's set-name field gets the reference field's name appended to its
                    // UI name, so bags for different reference fields produce distinct names.
                    fieldBase = this.AddField(refField.SelRecord, _isTelePort, _isLockConfig, setName, "_" + refField.Name);
                    _fieldList.Add(setNameFieldName, fieldBase);
                    for (int i = 0; i < fieldNameList.Count; i++)
                    {
                        KeyValuePair<string, bool> item = fieldNameList[i];
                        fieldBase = this.AddField(refField.SelRecord, _isTelePort, _isLockConfig, item.Key, "");
                        _fieldList.Add(newFieldNameList[i], fieldBase);
                    }
                }
                else if (refField.isCurValueSelRecodUnAvailable)
                {
                    try
                    {
                        // Server lookup by the reference value parsed as a GUID; a value that is
                        // not a GUID, or a failing call, goes to the catch and leaves the
                        // dictionary partly filled.
                        KeyValuePair<RecordSummary, List<Field>> keyValuePair = ServerAccessor.GetInstance(true).GetDBRecordFieldsByUuid(new Guid(refField.Value),
                                                                                             fieldNameList);
                        fieldBase = this.AddPeudoSetNameField(_isTelePort, _isLockConfig, keyValuePair.Key,
                                                              setName + "_" + refField.Name);
                        _fieldList.Add(setNameFieldName, fieldBase);
                        for (int i = 0; i < fieldNameList.Count; i++)
                        {
                            string fieldName = fieldNameList[i].Key;
                            // Server fields are matched by name; a requested field that the server
                            // did not return gives null here.
                            Field field = keyValuePair.Value.FirstOrDefault(rc => rc.Name == fieldName);
                            fieldBase = this.AddPeudoDbNodeField(_isTelePort, _isLockConfig, field);
                            _fieldList.Add(newFieldNameList[i], fieldBase);
                        }


                    }
                    catch (Exception ex)
                    {
                        // Errors are logged, not rethrown, so callers still get a field list; the
                        // loop below fills in what is missing.
                        LogUtility.LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.Error);
                    }
                }
                else
                {
                    // With neither a selected record nor a record to fetch, placeholders with the
                    // same names keep every wrapper resolvable.
                    fieldBase = this.AddEmptyPeudoField(_isTelePort, _isLockConfig, setName + "_" + refField.Name);
                    _fieldList.Add(setNameFieldName, fieldBase);
                    for (int i = 0; i < fieldNameList.Count; i++)
                    {
                        KeyValuePair<string, bool> item = fieldNameList[i];
                        fieldBase = this.AddEmptyPeudoField(_isTelePort, _isLockConfig, item.Key);
                        _fieldList.Add(newFieldNameList[i], fieldBase);
                    }
                }
                // Adds the entries skipped when the server branch failed, relying on entries
                // having been added in order. With three names, a failure before any Add leaves
                // Count 0: i = 0 adds the set-name key and i = 1..3 add the three names. A failure
                // after two Adds leaves Count 2, so i = 2 and 3 add the second and third names.
                // After a full build Count is already 4 and the loop does not run.
                for (int i = _fieldList.Count; i <= newFieldNameList.Count; i++)
                {
                    string tmpFieldName;
                    if (i == 0)
                    {
                        tmpFieldName = setNameFieldName;
                    }
                    else
                    {
                        tmpFieldName = newFieldNameList[i - 1];
                    }
                    fieldBase = this.AddEmptyPeudoField(_isTelePort, _isLockConfig, tmpFieldName);
                    _fieldList.Add(tmpFieldName, fieldBase);
                }
            }
        }

        /// <summary>
        /// Returns a non-editable UI field for path in record, named after the record field plus
        /// suffix, or null when the record has no such field.
        /// </summary>
        private FieldBase AddField(IRecord record, bool isTelePort, bool isLockConfig, string path, string suffix = "")
        {
            var field = record.GetField(path);
            if (field != null)
            {
                FieldBase fieldBase = ConfigUIModelFactoryProxy.Instance.CreateUiField(field, isTelePort, isLockConfig, field.Name + suffix);
                fieldBase.IsEditable = false;
                return fieldBase;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Placeholder carrying only the given name and the teleport mode, with no record data.
        /// </summary>
        FieldBase AddEmptyPeudoField(bool isTelePort, bool isLockConfig, string name)
        {
            DbNodeWrapperField fieldBase = new DbNodeWrapperField(name, true)
            { TelePortMode = isTelePort };
            return fieldBase;
        }
        /// <summary>
        /// Set-name field backed by the record summary returned by the server.
        /// </summary>
        FieldBase AddPeudoSetNameField(bool isTelePort, bool isLockConfig , RecordSummary setSummary, string newName)
        {
            SetSummaryWrapperField fieldBase = new SetSummaryWrapperField(setSummary, newName)
            { TelePortMode = isTelePort };

            return fieldBase;
        }
        FieldBase AddPeudoDbNodeField(bool isTelePort, bool isLockConfig, Field dbField)
        {
            DbNodeWrapperField fieldBase = new DbNodeWrapperField(dbField)
            { TelePortMode = isTelePort };

            return fieldBase;
        }
#region peudo Fields
        /// <summary>
        /// Proxy field that holds only a name and takes its state and text from whatever the bag
        /// currently stores under that name.
        /// </summary>
        internal class PeudoFieldWrapper : FieldBase, IStringEdit
        {
            private readonly PeudoFieldsBagBase _bag;
            /// <summary>
            /// Returned in place of a missing or null entry, so Field never yields null.
            /// </summary>
            private NullField _nullField = new NullField();
            public PeudoFieldWrapper(PeudoFieldsBagBase bag)
                : base(null)
            {
                this._bag = bag;
            }

            public string Text
            {
                get
                {
                    return this.Field.ToString();
                }

                set
                {

                }
            }

            public int MaxLength
            {
                get
                {
                    return 1024;
                }
            }
            /// <summary>
            /// Each read goes through the bag's indexer, which takes the lock and may rebuild, so
            /// after the reference value changes the same wrapper returns a different underlying
            /// object.
            /// </summary>
            public FieldBase Field
            {
                get
                {
                    FieldBase fieldBase = _bag[this.Name];
                    if (fieldBase == null)
                    {
                        return _nullField;
                    }
                    return fieldBase;
                }
            }
            public override bool IsApplicable
            {
                get { return this.Field.IsApplicable; }
            }

            public override bool IsEditable
            {
                get { return this.Field.IsEditable; }
            }

            public override bool IsValid
            {
                get { return this.Field.IsValid; }
            }

            public override bool IsVisible
            {
                get
                {
                    if (this.Field == null)
                    {
                        return false;
                    }
                    return Field.IsVisible;
                }
            }
            /// <summary>
            /// Also notifies Text, whose value is read from the underlying field and changes with
            /// it.
            /// </summary>
            public override void RaisePropertyChanged()
            {
                base.RaisePropertyChanged();
                base.RaisePropertyChanged(() => this.Text);
                this.IsSelfChangeOnly = false;
            }
            public override string ToString()
            {
                return this.Field.ToString();
            }
        }

    }
#endregion
}
