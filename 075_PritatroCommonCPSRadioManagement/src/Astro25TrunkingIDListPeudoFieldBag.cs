/*
 * Keeps two wrapped fields, named "TrkSysGeneralHomeWACNID_A8205" and
 * "TrkSysGeneralSystemID_A9239", in step with the reference field each time the bag rebuilds its
 * fields. It caches the last reference value and the ToString forms of the two customized fields,
 * so UpdateMapValue runs only when one of them has changed. For "ID_UNASSIGNED" both wrapped
 * fields show a resource string looked up by that value. For "ID_CUSTOMIZED" they show the
 * customized values and have display turned off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class Astro25TrunkingIDListPeudoFieldBag : PeudoFieldsBag
    {

        /// <summary>
        /// Starts null, so the first rebuild updates the map unless RefField.Value is itself null.
        /// </summary>
        private string _lastRefFieldValue;
        /// <summary>
        /// Snapshots of the customized fields' ToString results; they are compared only while the
        /// cached reference value is "ID_CUSTOMIZED".
        /// </summary>
        private string _lastCustomizedWacnIdValue;
        private string _lastCustomizedSysIdValue;

        /// <summary>
        /// Supplied by the caller; their ToString values are copied into the wrapped fields in the
        /// customized case.
        /// </summary>
        private FieldBase _customizedWACNID;
        private FieldBase _customizedHomeSystemID;

        public Astro25TrunkingIDListPeudoFieldBag(bool isTelePort, bool isLockConfig, IRefField refField,
            List<string> nextReferFieldChain, List<KeyValuePair<string, bool>> fieldNameList, FieldBase customizedWACNID, FieldBase customizedHomeSystemID)
            : base(isTelePort, isLockConfig, refField, nextReferFieldChain, fieldNameList)
        {
            _customizedWACNID = customizedWACNID;
            _customizedHomeSystemID = customizedHomeSystemID;
        }
        protected override void BuildFieldsIfNeeded()
        {
            base.BuildFieldsIfNeeded();
            // A changed reference value refreshes both snapshots first, so the customized-value
            // check does not fire again on the next rebuild for the same state.
            if (_lastRefFieldValue != RefField.Value)
            {
                _lastRefFieldValue = RefField.Value;
                _lastCustomizedWacnIdValue = _customizedWACNID.ToString();
                _lastCustomizedSysIdValue = _customizedHomeSystemID.ToString();
                UpdateMapValue();
                return;
            }
            // With the reference unchanged but customized, an edit to either customized field must
            // still be mirrored. For example, a WACN value changing from "1" to "2" triggers one
            // more update.
            if (_lastRefFieldValue == "ID_CUSTOMIZED")
            {
                if (_lastCustomizedWacnIdValue != _customizedWACNID.ToString() || _lastCustomizedSysIdValue != _customizedHomeSystemID.ToString())
                {
                    _lastCustomizedWacnIdValue = _customizedWACNID.ToString();
                    _lastCustomizedSysIdValue = _customizedHomeSystemID.ToString();
                    UpdateMapValue();
                    return;
                }
            }
        }

        private void UpdateMapValue()
        {
            // Nothing is touched when the current value is not among AllChoicesPlusValue.
            if (RefField.AllChoicesPlusValue.ToList().Contains(RefField.Value))
            {
                IList<FieldBase> fieldList = GetFieldList();
                FieldBase homewacnFieldBase = fieldList.Where(rc => rc.Name == "TrkSysGeneralHomeWACNID_A8205").FirstOrDefault();
                FieldBase homeSystemNumberFieldBase = fieldList.Where(rc => rc.Name == "TrkSysGeneralSystemID_A9239").FirstOrDefault();

                DbNodeWrapperField field = ((PeudoFieldWrapper)homewacnFieldBase).Field as DbNodeWrapperField;
                DbNodeWrapperField general = ((PeudoFieldWrapper)homeSystemNumberFieldBase).Field as DbNodeWrapperField;

                // Both inner fields must be DbNodeWrapperField; otherwise neither wrapped field is
                // changed.
                if ((field == null) || (general == null))
                {
                    return;
                }
                // Display is reset to allowed before the switch, so any value other than
                // "ID_CUSTOMIZED" leaves both fields displayable. The default case changes nothing
                // else.
                field.IsDisplayAllowed = true;
                general.IsDisplayAllowed = true;
                switch (RefField.Value)
                {
                    case "ID_UNASSIGNED":
                        field.Text = PacResourceFactory.Instance().GetStringByResourceID(RefField.Value, null);
                        general.Text = PacResourceFactory.Instance().GetStringByResourceID(RefField.Value, null);
                        break;
                    case "ID_CUSTOMIZED":
                        field.IsDisplayAllowed = false;
                        general.IsDisplayAllowed = false;
                        field.Text = _customizedWACNID.ToString();
                        general.Text = _customizedHomeSystemID.ToString();
                        break;
                    default:
                        break;
                }
            }


        }
    }
}
