/*
 * Two command fields that act on the Set that owns them. ClearVoiceFileCommand resets the
 * reference fields of a voice announcement set to their first prepend key. CopyRxToTxValuesCommand
 * sets the transmit frequency to the receive frequency plus a clamped offset, then copies the
 * receive signalling values to their transmit counterparts at the BL level.
 */
using System;
using System.Diagnostics;
using System.Globalization;

using BL.Core.Interface;
using BL.Utility;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using RadioFeatures = TELTERA.RadioFeatures.Consts;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Clear Voice file command field.
    /// </summary>
    internal class ClearVoiceFileCommand : CommandField
    {
        #region Override methods

        /// <summary>
        /// Executed the command
        /// </summary>
        public override void Execute(object parameter)
        {
            Set set = Parent as Set;
            // Parent must be a Set; the check on its type runs only in debug builds.
            Debug.Assert(set.SetType == "VoiceAnnouncement");

            // Record old values, and modify the comment field to raise an event.
            StringField commentField = (StringField)set.Fields[ConfigEditorConst.SetComment];
            // afterValue holds the comment text as it was before, and a fresh Guid guarantees the
            // temporary text differs from it.
            string afterValue = commentField.Text;
            commentField.Text = Guid.NewGuid().ToString();

            // Clear the selected value
            foreach (FieldBase field in set.Fields)
            {
                NormalRefField refField = field as NormalRefField;
                if (refField != null)
                {
                    // Fields that are both read-only and hidden are skipped; any field that is
                    // editable or visible gets cleared.
                    if ((!field.IsEditable) && (!field.IsVisible))
                    {
                        continue;
                    }

                    // Fields already at index 0 are left alone. The others get the first of the BL
                    // field's PrependKeys, which must therefore be non-empty.
                    if (refField.SelectedIndex != 0)
                    {
                        IRefField bl = refField.Node as IRefField;
                        bl.Value = bl.PrependKeys[0];
                    }
                }
            }

            // Set back the values
            commentField.Text = afterValue;
        }

        /// <summary>
        /// Check whether this action can be executed
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            bool isEnable = base.CanExecute(parameter);
            // The feature rule for the record, keyed by the command's Name, is consulted only when
            // the base check passes.
            if (isEnable)
            {
                Set set = Parent as Set;
                IRecord record = set.BLRecord;
                isEnable = RadioFeatureOperationFactory.GetSpecialOperationInstance().IsEditable(record, this.Name);
            }

            return isEnable;
        }

        #endregion
    }

    /// <summary>
    /// Copy Rx to Tx field command field.
    /// </summary>
    internal class CopyRxToTxValuesCommand : CommandField
    {
        #region Override methods

        /// <summary>
        /// Executed the command
        /// </summary>
        public override void Execute(object parameter)
        {
            Set set = Parent as Set;
            if (set != null)
            {
                set.BLRecord.Document.SetModifyFlag();

                decimal offset = new decimal(0);

                // Empty offset text means an offset of 0, so Tx becomes equal to Rx. Text that is
                // not a number in the current culture makes decimal.Parse throw.
                if (!string.IsNullOrEmpty((set.Fields["OffSet"] as OffSetField).Text))
                {
                    offset = decimal.Parse((set.Fields["OffSet"] as OffSetField).Text, CultureInfo.CurrentCulture);
                    decimal maxOffSet = (set.Fields["CP_TXFREQ"] as RangeField).Max - (set.Fields["CP_RXFREQ"] as RangeField).Value;
                    // Only the upper bound is enforced. For example, Rx 450 with a Tx maximum of
                    // 470 and an offset of 25 gives a limit of 20, so the offset field is
                    // rewritten to 20 and Tx becomes 470.
                    if (offset > maxOffSet)
                    {
                        offset = maxOffSet;
                        (set.Fields["OffSet"] as OffSetField).Text = offset.ToString(CultureInfo.CurrentCulture);
                    }
                }

                (set.Fields["CP_TXFREQ"] as RangeField).Value = (set.Fields["CP_RXFREQ"] as RangeField).Value + offset;

                // Each pair copies Rx to Tx.
                CopyListField(set.Fields["CP_TXSQCHTY"], set.Fields["CP_RXSQCHTY"]);
                CopyListField(set.Fields["CP_TXDPLCDINDEX"], set.Fields["CP_RXDPLCDINDEX"]);
                CopyListField(set.Fields["CP_TXTDPLCD"], set.Fields["CP_RXDPLCD"]);
                CopyListField(set.Fields["CP_TXDPLINV"], set.Fields["CP_RXDPLINV"]);
                CopyListField(set.Fields["CP_TXTTPLFREQ"], set.Fields["CP_RXTPLFREQ"]);
                CopyListField(set.Fields["CP_TXTPLCODE"], set.Fields["CP_RXTPLCODE"]);
                CopyListField(set.Fields["CP_TXSIGSYSIT"], set.Fields["CP_RXSIGSYSIT"]);
                CopyListField(set.Fields["CP_TXTPLFREQINDEX"], set.Fields["CP_RXTPLFREQINDEX"]);
               
                // Raised once, after all the copies.
                OnFieldValueChanged();
            }
        }
        #endregion

        private static void CopyListField(FieldBase target, FieldBase source)
        {
            // Can not copy the field directly because of the hidden relationship, just change the field value.
            IField targetBL = target.Node as IField;
            IField sourceBL = source.Node as IField;
            targetBL.SetFieldValue(sourceBL.GetFieldValue());
        }       
    }
}
