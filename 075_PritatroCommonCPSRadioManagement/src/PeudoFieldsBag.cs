/*
 * Keeps a set of read-only display fields in step with a reference field. Whenever the reference
 * value changes, BuildFieldsIfNeeded can follow a chain of reference-field names to reach a
 * further record, and then asks the base class to rebuild the named fields from that record. The
 * derived Astro bag runs that rebuild first and then adjusts one wrapped field. For ID_UNASSIGNED
 * it shows a localized text; for ID_CUSTOMIZED it hides the field, copies in the customized home
 * field's text, and re-applies this when that text changes.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using System;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// PeudoFieldsBag, only meant for tuner
    /// peudo fields, especially ScanList package related
    /// ScanList Dll and Scan Channel
    /// </summary>
    internal class PeudoFieldsBag : PeudoFieldsBagBase
    {
        /// <summary>
        /// Field names to show, in order; the keys are both the fields requested from the record
        /// and the names they are stored under.
        /// </summary>
        private readonly List<KeyValuePair<string, bool>> _fieldNameList;
        /// <summary>
        /// Reference value used for the last rebuild; it starts null, so the first access builds as
        /// long as the reference value is not null.
        /// </summary>
        private string _lastRefFieldValue;
        /// <summary>
        /// Optional chain of reference-field names; when null, the fields come straight from
        /// RefField's record.
        /// </summary>
        private List<string> _nextRefFieldNameList;
        
        public PeudoFieldsBag(bool isTelePort, bool isLockConfig, IRefField refField, List<KeyValuePair<string, bool>> fieldNameList)
            : base(isTelePort, isLockConfig, refField)
        {
            this._fieldNameList = fieldNameList;
        }
        public PeudoFieldsBag(bool isTelePort, bool isLockConfig, IRefField refField, List<string> nextReferFieldChain, List<KeyValuePair<string, bool>> fieldNameList)
            : base(isTelePort, isLockConfig, refField)
        {
            this._fieldNameList = fieldNameList;
            this._nextRefFieldNameList = nextReferFieldChain;
        }

        protected override void BuildFieldsIfNeeded()
        {
            // Rebuilds only when the reference value differs from the last one, so repeated
            // accesses with an unchanged value reuse the existing fields.
            if (this._lastRefFieldValue != this.RefField.Value)
            {
                this._lastRefFieldValue = this.RefField.Value;
                IRefField nextReferField = null;
                if (this._nextRefFieldNameList != null)
                {
                    // Walks the chain one name at a time, each step starting from the previous
                    // result. If a step returns null, the walk stops there.
                    for (int i = 0; i < this._nextRefFieldNameList.Count; i++)
                    {
                        IRefField fi = this.RefField;
                        if (nextReferField != null)
                        {
                            fi = nextReferField;
                        }
                        string nextReferFieldName = this._nextRefFieldNameList[i];
                        nextReferField = this.GetRefField(fi, nextReferFieldName);
                        if (nextReferField == null)
                        {
                            break;
                        }
                    }
                }
                // With no chain, an empty chain, or a step that found nothing, the fields are
                // built from RefField itself.
                if (nextReferField == null)
                {
                    nextReferField = this.RefField;
                }
                // The stored names equal the requested keys, so lookups by those same names find
                // the fields.
                List<string> newFieldNameList = this._fieldNameList.Select(rc => rc.Key).ToList();
                this.BuildFields(this._fieldNameList, newFieldNameList, nextReferField);
            }
        }
    }
    /// <summary>
    /// Adds the home-system display handling on top of the normal rebuild.
    /// </summary>
    internal class AstroCustomizedPeudoFieldBag : PeudoFieldsBag
    {
        public AstroCustomizedPeudoFieldBag(bool isTelePort, bool isLockConfig, IRefField refField, List<string> nextReferFieldChain, List<KeyValuePair<string, bool>> fieldNameList, FieldBase customizedHomeField, string peudoFieldWrapperName)
            : base(isTelePort, isLockConfig, refField, nextReferFieldChain, fieldNameList)
        {
            this._customizedHomeField = customizedHomeField;
            this._peudoFieldWrapperName = peudoFieldWrapperName;
        }
        public AstroCustomizedPeudoFieldBag(bool isTelePort, bool isLockConfig, IRefField refField, List<KeyValuePair<string, bool>> fieldNameList, FieldBase customizedHomeSystemID, string peudoFieldWrapperName) :
            base(isTelePort, isLockConfig, refField, fieldNameList)
        {
           this._customizedHomeField= customizedHomeSystemID;
           this._peudoFieldWrapperName = peudoFieldWrapperName;
        }
        /// <summary>
        /// Kept separately because the base class's copy is private and has already been updated by
        /// the time base.BuildFieldsIfNeeded returns; only this copy can still tell this class that
        /// a change happened.
        /// </summary>
        private string _lastRefFieldValue;
        private string _lastCustomizedFieldValue;
        private FieldBase _customizedHomeField;
        private string _peudoFieldWrapperName;
        protected override void BuildFieldsIfNeeded()
        {
            // Runs first so the field list is rebuilt before UpdateMapValue searches it.
            base.BuildFieldsIfNeeded();
            if (this._lastRefFieldValue != this.RefField.Value)
            {
                // Both snapshots are stored before UpdateMapValue runs. Its GetFieldList call
                // re-enters BuildFieldsIfNeeded, and because the values already match, that nested
                // call returns without updating again.
                this._lastRefFieldValue = this.RefField.Value;
                this._lastCustomizedFieldValue = _customizedHomeField.ToString();
                UpdateMapValue();
            }
            else if ( this._lastRefFieldValue == "ID_CUSTOMIZED")
            {
                // While the value stays ID_CUSTOMIZED, a change in the customized field's text
                // alone triggers an update.
                if (_lastCustomizedFieldValue != _customizedHomeField.ToString())
                {
                    this._lastCustomizedFieldValue = _customizedHomeField.ToString();
                    UpdateMapValue();
                }
            }
        }

        private void UpdateMapValue()
        {
            // Acts only when the current reference value is among the field's AllChoicesPlusValue
            // list.
            if (this.RefField.AllChoicesPlusValue.ToList().Contains(this.RefField.Value))
            {
                //Identify homeSystemId is customized or unasigned
                var peudoFieldWrapperDB = GetFieldList().Where(rc => rc.Name == _peudoFieldWrapperName).FirstOrDefault();
                // The wrapper resolves by name through the bag; if the stored field is not a
                // DbNodeWrapperField, such as the NullField returned when nothing is stored,
                // nothing changes.
                DbNodeWrapperField tempField = (peudoFieldWrapperDB as PeudoFieldWrapper).Field as DbNodeWrapperField;
                if (tempField == null)
                {
                    return;
                }
                // Reset to visible first, so any value other than ID_CUSTOMIZED leaves the field
                // shown; values matching neither case keep their existing Text.
                tempField.IsDisplayAllowed = true;
                switch (RefField.Value)
                {
                    case "ID_UNASSIGNED":
                        // The reference value itself serves as the resource ID of the displayed
                        // text.
                        tempField.Text = PacResourceFactory.Instance().GetStringByResourceID(RefField.Value, null);
                        break;
                    case "ID_CUSTOMIZED":
                        tempField.IsDisplayAllowed = false;
                        tempField.Text = _customizedHomeField.ToString();
                        break;
                }
            }
        }
    }
}
