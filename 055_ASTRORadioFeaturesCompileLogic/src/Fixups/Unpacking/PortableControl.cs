/*
 * Fills in default rows of the portable-control top-level record set when a user initializes a
 * document, then copies feature choices from its detail tables into packed fields. Each helper
 * pads a child table to a fixed row count and writes button names, BCO keys and feature keys into
 * its rows; the last helper does the copying. The helpers share no state beyond the document. Each
 * one reads record 0 of the same top set and the radio identity record, and most act only for
 * portable radios. Call order matters. MFKTableInit grows the non-programmable button list to 26
 * rows before SideArrowTableInit grows it to 29. The keypad table gets its BCO keys before
 * UpdateUnpackedFields matches those keys against the programmable button list.
 */
using System.Collections.Generic;
using System.Linq;
using ASTRO.RadioFeatures.Constraints;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace ASTRO.RadioFeatures.CompileLogic.Fixups.Unpacking
{
    /// <summary>
    /// Static holder for the user-init fixup. The OperationLogic attribute marks the class, and
    /// PortableControlInit carries its own OperationLogic and UpdatedTopSet attributes naming the
    /// portable-control top set.
    /// </summary>
    [OperationLogic]
    public class PortableControl
    {
        /// <summary>
        /// Entry point for user initialization. The sender argument is not read. Each helper
        /// fetches the top set again from doc, so the helpers are tied together only by the changes
        /// they leave in the document and by the order below.
        /// </summary>
        [UpdatedTopSetAttribute(PortableControlConstraints.TopSetName)]
        [OperationLogic(OperationLogicType.UserInit, true, ProductFamily.ASTRO, "", 0)]
        /// <summary>
        /// This routine initializes all the child set records.
        /// </summary>
        public static void PortableControlInit(IBLDocument doc, IFixupService sender)
        {
            // Must come before SideArrowTableInit. It pads the non-programmable button list to 26
            // rows and writes rows 24 and 25. If the list had already been grown to 29, its "fewer
            // than 26" check would not fire and those two rows would keep their appended defaults.
            MFKTableInit(doc);
            ShepherdsInitForFob(doc);
            // Runs before UpdateUnpackedFields so that a short keypad table already has all 12 BCO
            // keys when that pass looks for matching programmable buttons.
            KeypadRecsetAndTableInit(doc);            
            SmartKeyFobTableInit(doc);
            SideArrowTableInit(doc);
            // Last step. It reads feature values left in the detail tables by the steps above or
            // by earlier user data and copies them into the packed keypad and switch fields.
            UpdateUnpackedFields(doc);

        }

        /// <summary>
        ///  1. MFK init
        /// </summary>
        /// <param name="doc"></param>
        private static void MFKTableInit(IBLDocument doc)
        {
            // The virtual radio model record of the radio identity; its portable flags decide
            // whether this helper adds any rows.
            IRecord vroRecord = doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel);
            bool portable = vroRecord.IsPortable();
            // A non-portable radio gets neither the MFK defaults nor the non-programmable button
            // rows.
            if (!portable)
            {
                return;
            }
            // Both child tables below are reached through record 0 of the portable-control top
            // set.
            IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);
            // DVVPD08224813 - if the Switches recordset is there then proceed with updating the MFK table. 
            if (portableControlRecSet[0].GetChild("Switches") is IRecSet)
            {
                // The MFK assignment table is only touched when the Switches record set is present
                // as a child of record 0.
                IRecSet switchesMfkAssignmentRecordSet = portableControlRecSet[0].GetChild(PortableControlConstraints.SwitchesMFKAssignmentControlRecSet) as IRecSet;
                // When the table is absent, recNum falls back to 0 and the next check also fails
                // on the null table, so nothing is appended.
                int recNum = switchesMfkAssignmentRecordSet != null ? switchesMfkAssignmentRecordSet.Count() : 0;
                // Defaults are written only in the call that pads the table to two rows. Example:
                // with one existing row, one row is appended, then row 0's feature and row 1's
                // name are both set, so the existing row 0 is overwritten. With two or more rows
                // nothing changes.
                if (switchesMfkAssignmentRecordSet != null && recNum < 2)
                {
                    // AppendRecordsWiChildSet receives the shortfall, here 1 or 2, so the table
                    // ends with exactly two rows.
                    switchesMfkAssignmentRecordSet.AppendRecordsWiChildSet(2 - recNum);
                    
                    // Row 0 becomes the volume-select MFK entry through its feature-assignment
                    // list field.
                    IRecord firstRecord = switchesMfkAssignmentRecordSet[0];
                    if (firstRecord != null)
                    {
                        (firstRecord.GetField(FieldIDConstraints.SwitchMFKAssignmentControlFeatureAssignmentFieldId) as IListField).Value =
                        RadErgoControlSwitchsMFKFeatureAssignment_A38514_Lov.ID_VOLUMESELECT.Key;
                    }
                    // Row 1 only receives a display name from the secondary-function resource
                    // string; its other fields keep whatever the append gave them.
                    IRecord secondRecord = switchesMfkAssignmentRecordSet[1];
                    if (secondRecord != null)
                    {
                        (secondRecord.GetField(FieldIDConstraints.SwitchMFKAssignmentControlNameFieldId) as IStrField).Value =
                        RFResourceRepository.RFResources.Secondary_Function;
                    }
                }
            }
            // This block uses IsPortableOnly rather than IsPortable, so a radio that passes the
            // earlier portable check can still skip it.
            if (vroRecord.IsPortableOnly())
            {
                IRecSet portableSignalIndependentProductIndependentNonProgrammableButtonList = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableSignalIndependentProductIndependentNonProgrammableButtonList) as IRecSet;
                // A missing list gives a count of 0, and the null check on the next line then
                // skips the block.
                int portablesignalRecCount = portableSignalIndependentProductIndependentNonProgrammableButtonList != null ? portableSignalIndependentProductIndependentNonProgrammableButtonList.Count() : 0;
                // Rows 24 and 25 are written only in the call that pads the list, so a list
                // already holding 26 or more rows keeps its contents.
                if (portableSignalIndependentProductIndependentNonProgrammableButtonList != null && portablesignalRecCount < 26)
                {
                    // Example: with 10 rows, 16 are appended, and indexes 24 and 25 are the last
                    // two rows of the padded list.
                    portableSignalIndependentProductIndependentNonProgrammableButtonList.AppendRecordsWiChildSet(26 - portablesignalRecCount);
                    // Index 24 takes the continuous-rotary BCO and index 25 the combined
                    // volume-and-channel BCO. SideArrowTableInit later fills 26 to 28.
                    IRecord continuousRotaryRecord = portableSignalIndependentProductIndependentNonProgrammableButtonList[24];
                    IRecord volumeChannelRecord = portableSignalIndependentProductIndependentNonProgrammableButtonList[25];
                    // Both rows get the null feature key, so neither BCO has a function assigned
                    // by default.
                    if (continuousRotaryRecord != null)
                    {
                        (continuousRotaryRecord.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_CONTINUOUSROTARY.Key;
                        (continuousRotaryRecord.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_CP_NULL.Key;
                    }
                    // Same two fields as above, with the combined volume-and-channel BCO key.
                    if (volumeChannelRecord != null)
                    {
                        (volumeChannelRecord.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_COMBINEDVOLUMEANDCHANNELCHANGE.Key;
                        (volumeChannelRecord.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_CP_NULL.Key;
                    }
                }
            }
        }

        /// <summary>
        /// 2. Shepherds Init
        /// </summary>
        /// <param name="doc"></param>
        private static void ShepherdsInitForFob(IBLDocument doc)
        {
            // Portable radios only, judged by the same identity record and IsPortable check as
            // MFKTableInit.
            if (doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel).IsPortable())
            {
                // The top set is fetched here and null-checked before its record 0 is used.
                IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);
                if (portableControlRecSet != null)
                {
                    // The conventional and trunking shepherd lists are handled alike: pad to four
                    // rows, then mark row 3 as the fob button list.
                    IRecSet portableConventionalShepherdListRecset = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableConventionalShepherdList) as IRecSet;
                    if (portableConventionalShepherdListRecset != null)
                    {
                        // Record count before padding; it only decides how many rows to append.
                        int recordCount = portableConventionalShepherdListRecset.Count();
                        // Example: two rows lead to two appended rows, giving indexes 0 to 3. Four
                        // or more rows lead to no append.
                        if (recordCount < 4)
                        {
                            portableConventionalShepherdListRecset.AppendRecordsWiChildSet(4 - recordCount);
                        }
                        // Row 3's list-type field is written on every call, even when no rows were
                        // appended. Any value already in that field is replaced by the fob button
                        // list type on each run.
                        IRecord fobListRecord = portableConventionalShepherdListRecset[3];
                        if (fobListRecord != null)
                        {
                            (fobListRecord.GetField("RadErgoCfgCnvBtnListType_A21164") as IListField).Value =
                            RadErgoCfgCnvBtnListType_A21164_Lov.ID_CONVENTIONALFOBBUTTONLISTTYPE.Key;
                        }
                    }
                    // Same steps for the trunking shepherd list, using the trunking list-type
                    // field and the trunking fob key.
                    IRecSet portableTrunkingShepherdrecset = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableTrunkingShepherdListRecset) as IRecSet;
                    if (portableTrunkingShepherdrecset != null)
                    {
                        // Separate count for this list; it is padded independently of the
                        // conventional list.
                        int recordCount = portableTrunkingShepherdrecset.Count();
                        if (recordCount < 4)
                        {
                            portableTrunkingShepherdrecset.AppendRecordsWiChildSet(4 - recordCount);
                        }
                        // As with the conventional list, row 3 is set whether or not padding
                        // happened.
                        IRecord fobListRecord = portableTrunkingShepherdrecset[3];
                        if (fobListRecord != null)
                        {
                            (fobListRecord.GetField("RadErgoCfgTrkBtnListType_A21167") as IListField).Value =
                            RadErgoCfgTrkBtnListType_A21167_Lov.ID_TRUNKINGFOBBUTTONLISTTYPE.Key;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 3. SmartKeyFobButtons
        /// </summary>
        /// <param name="doc"></param>
        private static void SmartKeyFobTableInit(IBLDocument doc)
        {
            //SmartKeyFobButtons
            IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);
            // Requires the top set and at least one record in it. This helper has no portable
            // check of its own.
            if (portableControlRecSet != null && portableControlRecSet.Count() > 0)
            {
                IRecSet smartKeyFobButtonTableRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.SmartKeyFobButtonsTableRecSet) as IRecSet;
                // The fob button table is padded and fully rewritten only when it has fewer than
                // six rows; a table with six or more is left untouched.
                if (smartKeyFobButtonTableRecSet != null && smartKeyFobButtonTableRecSet.Count() < 6)
                {
                    // Appends one row per loop pass until the count reaches six.
                    while (smartKeyFobButtonTableRecSet.Count() < 6)
                    {
                        smartKeyFobButtonTableRecSet.AppendRecordsWiChildSet(1);
                    }
                    // Six row names in table order. Index i here pairs with index i of both
                    // feature arrays and of the two fob BCO lookup arrays in FixupUtility.
                    var rowNameArray = new string[] { RFResourceRepository.RFResources.Lock_up, RFResourceRepository.RFResources.Lock_down, RFResourceRepository.RFResources.Unlock_up,
                                                      RFResourceRepository.RFResources.Unlock_down,RFResourceRepository.RFResources.Unlock_trunk, RFResourceRepository.RFResources.ID_ALARM};
                    // Default conventional features by row: volume up, volume down, channel up,
                    // channel down, Bluetooth headset PTT, unprogrammed.
                    var rowConventionalArray = new string[] { RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELUP.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELDOWN.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key};
                    // The trunking defaults hold the same six keys in the same order.
                    var rowTrunkingArray = new string[]     { RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELUP.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELDOWN.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key,
                                                RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key};
                    // The full-keypad and enhanced-zone-bank flags are read from the
                    // VirtualRadioOptions identity record.
                    var recRadInfoLabtoolFrontDisplayFullKeypad = doc.Root.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    bool isFullKeypad = (recRadInfoLabtoolFrontDisplayFullKeypad.GetField(FieldIDConstraints.RadInfoLabtoolFrontDisplayFullKeypadFieldid) as IBoolField).Value;
                    bool enhancedZoneBank = (recRadInfoLabtoolFrontDisplayFullKeypad.GetField(FieldIDConstraints.RadInfoLabtoolQA01768EnhancedZoneBankFieldId) as IBoolField).Value;

                    // The model number comes from a different record, the virtual radio model
                    // record.
                    var recCollection = doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel);
                    string modelNumber = (recCollection.GetField(FieldIDConstraints.RadInfoGeneralModelNumberFieldid) as IStrField).Value;

                    // Rows 2 and 3 lose channel up and down when either of two conditions holds.
                    // One is that the radio is mobile. The other is that enhanced zone bank is off
                    // and the model number is one of those listed, where the last model only
                    // counts without a full keypad. Example: a listed model with enhanced zone
                    // bank on keeps channel up and down unless IsMobile is true.
                    if (((modelNumber.Equals("H99QDD9PW5AN") ||
                         modelNumber.Equals("H99KGD9PW5AN") ||
                         modelNumber.Equals("H99UCD9PW5AN") ||
                         modelNumber.Equals("H98UCD9PW5AN") ||
                         modelNumber.Equals("H98QDD9PW5AN") ||
                         modelNumber.Equals("H98SDD9PW5AN") ||
                         modelNumber.Equals("H98KGD9PW5AN") ||
                        (modelNumber.Equals("H49TGD9PW1AN") && !isFullKeypad))
                        && !enhancedZoneBank) ||
                        recCollection.IsMobile())
                    {
                        // Indexes 0, 1 and 4 are set to the keys they already hold; only indexes 2
                        // and 3 change to unprogrammed.
                        rowConventionalArray[0] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key;
                        rowConventionalArray[1] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key;
                        rowConventionalArray[2] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;
                        rowConventionalArray[3] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;
                        rowConventionalArray[4] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key;
                        rowConventionalArray[5] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;

                        // The trunking array receives the same change, so both columns always
                        // agree.
                        rowTrunkingArray[0] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key;
                        rowTrunkingArray[1] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key;
                        rowTrunkingArray[2] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;
                        rowTrunkingArray[3] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;
                        rowTrunkingArray[4] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key;
                        rowTrunkingArray[5] = RadErgoCfgFobConventionalFeature_A41574_Lov.ID_UNPROGRAMMED.Key;
                    }

                    // All six rows get a name, both BCO keys and both feature keys. Rows that
                    // existed before padding are overwritten too.
                    for (int i = 0; i < 6; i++)
                    {
                        // Indexing up to 5 is in range because the loop above guaranteed at least
                        // six rows.
                        IRecord tmpRecord = smartKeyFobButtonTableRecSet[i];
                        (tmpRecord.GetField(FieldIDConstraints.RadErgoCfgFobButtonNameFieldId) as IStrField).Value = rowNameArray[i];
                        (tmpRecord.GetField(FieldIDConstraints.RadErgoCfgFobConventionalBCOFieldId) as IListField).Value = FixupUtility.indexRadErgoCfgFobConventionalBCO_A41577LovStrs[i];
                        (tmpRecord.GetField(FieldIDConstraints.RadErgoCfgFobTrunkingBCOFieldId) as IListField).Value = FixupUtility.indexRadErgoCfgFobTrunkingBCO_A41578LovStrs[i];
                        (tmpRecord.GetField(FieldIDConstraints.RadErgoCfgFobConventionalFeatureFieldId) as IListField).Value = rowConventionalArray[i];
                        (tmpRecord.GetField(FieldIDConstraints.RadErgoCfgFobTrunkingFeatureFieldId) as IListField).Value = rowTrunkingArray[i];
                    }
                }
            }
        }


        /// <summary>
        /// 4. SideArrowTable
        /// </summary>
        /// <param name="doc"></param>
        private static void SideArrowTableInit(IBLDocument doc)
        {
            // Fixed row indexes of the up and down arrows in the side arrow button table.
            const int UP_ARROW_POS = 0;
            const int DOWN_ARROW_POS = 1;

            // Fetched once and reused by the non-programmable button part below.
            IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);
            if (portableControlRecSet != null && portableControlRecSet.Count() > 0)
            {
                IRecSet PortableSideUpDownArrowButtonTableRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableSideUpDownArrowButtonRecSet) as IRecSet;
                // Only a table with fewer than two rows is padded and written; an existing two-row
                // table keeps its values.
                if (PortableSideUpDownArrowButtonTableRecSet != null && PortableSideUpDownArrowButtonTableRecSet.Count() < 2)
                {
                    while (PortableSideUpDownArrowButtonTableRecSet.Count() < 2)
                    {
                        // Appends single rows until two exist, so both index constants are valid.
                        PortableSideUpDownArrowButtonTableRecSet.AppendRecordsWiChildSet(1);
                    }

                    // Up arrow: side-up-arrow BCO, channel up as primary function, volume up as
                    // secondary.
                    IRecord rec_uparrow = PortableSideUpDownArrowButtonTableRecSet[UP_ARROW_POS];
                    (rec_uparrow.GetField("BtnSideArrowButtonName_A41567") as IStrField).Value = RFResourceRepository.RFResources.ID_UPARROW;
                    (rec_uparrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonMFBBCOFieldId) as IListField).Value = BtnSideUpDownArrowButtonMFBBCO_A41633_Lov.ID_PORTABLESIDEUPARROWBUTTON.Key;
                    (rec_uparrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonPrimaryFunctionFieldId) as IListField).Value = BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_CHANNELUP.Key;
                    (rec_uparrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonSecondaryFunction_FieldId) as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_VOLUMEUP.Key;

                    // The down arrow mirrors it with channel down and volume down.
                    IRecord rec_downarrow = PortableSideUpDownArrowButtonTableRecSet[DOWN_ARROW_POS];
                    (rec_downarrow.GetField("BtnSideArrowButtonName_A41567") as IStrField).Value = RFResourceRepository.RFResources.ID_DOWNARROW;
                    (rec_downarrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonMFBBCOFieldId) as IListField).Value = BtnSideUpDownArrowButtonMFBBCO_A41633_Lov.ID_PORTABLESIDEDOWNARROWBUTTON.Key;
                    (rec_downarrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonPrimaryFunctionFieldId) as IListField).Value = BtnSideUpDownArrowButtonPrimaryFunction_A41568_Lov.ID_CHANNELDOWN.Key;
                    (rec_downarrow.GetField(FieldIDConstraints.BtnSideUpDownArrowButtonSecondaryFunction_FieldId) as IListField).Value = BtnSideUpDownArrowButtonSecondaryFunction_A41592_Lov.ID_VOLUMEDOWN.Key;
                }
            }

            //Signal Independent Product Independent Non- Programmable Button List
            IRecord recModel = doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel);
            // This part runs for portable-only radios whether or not the side arrow table was
            // written above.
            if (recModel.IsPortableOnly())
            {
                IRecSet PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableSignalIndependentProductIndependentNonProgrammableButtonList) as IRecSet;
                // Continues the list that MFKTableInit padded to 26 rows, taking it to 29. A list
                // already at 29 or more is left as it is.
                if (PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet != null && PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet.Count() < 29)
                {
                    while (PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet.Count() < 29)
                    {
                        // Example: after MFKTableInit the list has 26 rows, so three are appended
                        // here, giving indexes 26, 27 and 28.
                        PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet.AppendRecordsWiChildSet(1);
                    }

                    // Rows 26 and 27 carry the side arrow BCOs and row 28 the smart key fob
                    // lock/unlock switch, right after the rows MFKTableInit set at 24 and 25.
                    const int NBR_UP_ARROW_POS = 26;
                    const int NBR_DOWN_ARROW_POS = 27;
                    const int NBR_LOCKSW_POS = 28;
                    IRecord rec_nbr_uparrow = PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet[NBR_UP_ARROW_POS];
                    IRecord rec_nbr_downarrow = PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet[NBR_DOWN_ARROW_POS];
                    IRecord rec_locking_switch = PortableSignalIndependentProductIndependentNonProgrammableButtonListTableRecSet[NBR_LOCKSW_POS];
                    const string PRODUCT_MODEL_ID = "RadInfoLabtoolProductModelIdentifier_A37178";
                    // An integer identifier on the model record. It only chooses which feature key
                    // the two arrow rows receive.
                    int productModelID = (recModel.GetField(PRODUCT_MODEL_ID) as IIntegerField).Value;
                    if (rec_nbr_uparrow != null)
                    {
                        (rec_nbr_uparrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_PORTABLESIDEUPARROWBUTTON.Key;
                        // For the product model named by this constant, the up arrow gets the
                        // multifunction-button-assignment-indicator feature; every other model
                        // gets the null feature.
                        if (productModelID.ProductModelID().Equals(ProductModelId.MIKEL_AND_MARGARET_LTL_PRO))
                        {
                            (rec_nbr_uparrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                            RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR.Key;
                        }
                        else
                        {
                            (rec_nbr_uparrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                            RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_CP_NULL.Key;
                        }
                    }
                    // Same BCO and feature choice as the up arrow, with the side-down-arrow BCO.
                    if (rec_nbr_downarrow != null)
                    {
                        (rec_nbr_downarrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_PORTABLESIDEDOWNARROWBUTTON.Key;
                        // The down arrow makes the same model comparison through
                        // UtilityMack.IsProductModelIdEqual, with the same constant.
                        if (UtilityMack.IsProductModelIdEqual(ProductModelId.MIKEL_AND_MARGARET_LTL_PRO, productModelID))
                        {
                            (rec_nbr_downarrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                             RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR.Key;
                        }
                        else
                        {
                            (rec_nbr_downarrow.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                            RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_CP_NULL.Key;
                        }
                    }
                    // The locking switch row gets its BCO and the lock-smart-key-fob feature for
                    // every product model.
                    if (rec_locking_switch != null)
                    {
                        (rec_locking_switch.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonBCOFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov.ID_SMARTKEYFOBSLOCKUNLOCKSWITCH.Key;
                        (rec_locking_switch.GetField(FieldIDConstraints.SignalIndependentProductIndependentNonProgrammableButtonFeatureFieldId) as IListField).Value =
                        RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov.ID_LOCKSMARTKEYFOB.Key;
                    }
                }
            }
        }
        /// <summary>
        /// 5. PortableKeypadButton
        /// </summary>
        /// <param name="doc"></param>
        private static void KeypadRecsetAndTableInit(IBLDocument doc)
        {
            //Keypadbutton
            IRecord vro = doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel);
            // The keypad table is looked up only for a portable radio whose top set exists.
            // Otherwise keypadRecSet stays null and the method does nothing.
            IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);
            IRecSet keypadRecSet = null;
            if (vro.IsPortable() && portableControlRecSet != null)
            {
                keypadRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.KeypadButtonTableRecSet) as IRecSet;
            }
            if (keypadRecSet != null)
            {
                // needRowSync records whether the table was short before padding. After the loop
                // the count is at least 12 in every case, so it could no longer tell.
                bool needRowSync = false;
                if (keypadRecSet.Count() < 12)
                {
                    needRowSync = true;
                }
                // Appends one row at a time until the table holds 12 rows.
                while (keypadRecSet.Count() < 12)
                {
                    keypadRecSet.AppendRecordsWiChildSet(1);
                }
                // Without missing rows, existing keypad names and BCOs are kept.
                if (needRowSync)
                {
                    // Names for keys 0 through 9, star and pound, in table order. Index i matches
                    // index i of the keypad BCO lookup array in FixupUtility.
                    var rowName = new string[] { RFResourceRepository.RFResources.ID_ZERO0, RFResourceRepository.RFResources.One1_Id, RFResourceRepository.RFResources.Two2_Id,
                            RFResourceRepository.RFResources.Three3_Id, RFResourceRepository.RFResources.Four4_Id, RFResourceRepository.RFResources.Five5_Id,
                            RFResourceRepository.RFResources.Six6_Id, RFResourceRepository.RFResources.Seven7_Id, RFResourceRepository.RFResources.Eight8_Id,
                            RFResourceRepository.RFResources.Nine9_Id, RFResourceRepository.RFResources.Star_Id,  RFResourceRepository.RFResources.PoundHash_Id };

                    IStrField name = null;
                    // All 12 rows are rewritten, including rows that existed before padding. Rows
                    // beyond 12 are not touched.
                    for (int i = 0; i < 12; i++)
                    {
                        name = keypadRecSet[i].GetField(FieldIDConstraints.RadErgCtrlKeypadGeneralKeypadButtonNameFieldId) as IStrField;
                        IListField bco = keypadRecSet[i].GetField(FieldIDConstraints.RadErgCtrlKeypadGeneralKeypadBCOFieldId) as IListField;
                        name.Value = rowName[i];
                        bco.Value = FixupUtility.indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs[i];
                    }
                }

            }
        }

        /// <summary>
        /// 6. PortableKeypadButton
        /// </summary>
        /// <param name="doc"></param>
        private static void UpdateUnpackedFields(IBLDocument doc) 
        {
            // Two independent passes follow: keypad features taken from the programmable button
            // list, then switch table features copied into the Switches record.
            IRecSet portableControlRecSet = doc.Root.GetRecSetOfTopLevel(PortableControlConstraints.TopSetName);

            if (portableControlRecSet != null && portableControlRecSet.TotalNum > 0)
            {
                // Keypad rows are the targets of the first pass; an empty or missing keypad table
                // skips it.
                IRecSet keypadDetailsRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.KeypadButtonTableRecSet) as IRecSet;
                
                if ((keypadDetailsRecSet != null) && (keypadDetailsRecSet.TotalNum != 0))
                {
                    // Source of keypad features. Rows are linked to keypad rows by equal BCO
                    // values, not by position.
                    IRecSet keypadProgrammableButtonRecSet = portableControlRecSet[0].GetChild(PortableControlConstraints.PortableSignalIndependentProductIndependentProgrammableButtonList) as IRecSet;

                    // Example: if keypad row 3 has BCO X and programmable button row 17 also has
                    // BCO X, row 17's feature is translated onto keypad row 3.
                    for (int index = 0; index < keypadDetailsRecSet.TotalNum; index++)
                    {
                        IListField keypadfeature = keypadDetailsRecSet[index].GetField(FieldIDConstraints.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071) as IListField;

                        // The break means the first programmable button with a matching BCO wins.
                        // A keypad row with no match keeps its current feature.
                        foreach (var record in keypadProgrammableButtonRecSet)
                        {
                            if ((keypadDetailsRecSet[index].GetField(FieldIDConstraints.RadErgCtrlKeypadGeneralKeypadBCOFieldId) as IListField).Value == (record.GetField(FieldIDConstraints.SignalIndependentProductIndependentProgrammableButtonBCOFieldId) as IListField).Value)
                            {
                                IListField feature = record.GetField(FieldIDConstraints.SignalIndependentProductIndependentProgrammableButtonFeatureFieldId) as IListField;
                                // The two list fields use different choice maps. The source
                                // feature string is turned into its CP value in the source map,
                                // and that CP value is turned back into a string in the keypad
                                // field's map.
                                keypadfeature.Value = keypadfeature.ValueChoiceMap.FindStringValueByCPValue(feature.ValueChoiceMap.FindCPValueByStringValue(feature.Value));
                                break;
                            }
                        }
                    }
                }
            }         

            // get VirtualRadioModel to know the Radio is portable or not
            IRecord vro = doc.Root.GetRadioIdentityModelOptionRecord(RadioFeatureConstants.VirtualRadioModel);
            // The switch pass repeats the top set check, so it runs even when the keypad pass was
            // skipped.
            if (portableControlRecSet != null && portableControlRecSet.TotalNum > 0)
            {
                // Only record 0 of the Switches set receives the unpacked values below.
                IRecSet switchesRecSet = portableControlRecSet[0].GetChild(FieldIDConstraints.Switches) as IRecSet;

                // An empty or missing Switches set skips both switch tables.
                if ((switchesRecSet != null) && (switchesRecSet.TotalNum != 0))
                {
                    // Only copy unpacked fields if the radio is portable radio
                    if (vro.IsPortable())
                    {
                        IRecord switchesrecord = switchesRecSet[0];                     

                        // The conventional and trunking tables are checked separately, so either
                        // one can be copied without the other.
                        IRecSet conventionalSwitchesTableRecSet = portableControlRecSet[0].GetChild(FieldIDConstraints.ConventionalSwitchTableRecSet) as IRecSet;
                        IRecSet trunkingSwitchTableRecSet = portableControlRecSet[0].GetChild(FieldIDConstraints.TrunkingSwitchTableRecSet) as IRecSet;

                        // | Conventional Switch Table
                        if ((conventionalSwitchesTableRecSet != null) && (conventionalSwitchesTableRecSet.TotalNum > 3))
                        {
                            // Positions 1 and 2 come from table row 0. Positions 3 to 5 come from
                            // row 3, so the conventional table needs at least four rows.
                            IRecord rightPosition1 = conventionalSwitchesTableRecSet[0];
                            // Targets on the Switches record for positions 1 and 2; the matching
                            // sources are the Position1 and Position2 feature fields of table row
                            // 0.
                            IListField recConventionalSwitchesPosition1 = switchesrecord.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
                            IListField recConventionalSwitchesPosition2 = switchesrecord.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
                            IListField featureConventionalSwitchTablePosition1Feature = rightPosition1.GetField("SwitchConventionalSwitchTablePosition1Feature_A19655") as IListField;
                            IListField featureConventionalSwitchTablePosition2Feature = rightPosition1.GetField("SwitchConventionalSwitchTablePosition2Feature_A19656") as IListField;
                            // Same string-to-CP-to-string conversion as the keypad pass, because
                            // the table and Switches fields have their own choice maps.
                            recConventionalSwitchesPosition1.Value = recConventionalSwitchesPosition1.ValueChoiceMap.FindStringValueByCPValue(featureConventionalSwitchTablePosition1Feature.ValueChoiceMap.FindCPValueByStringValue(featureConventionalSwitchTablePosition1Feature.Value));
                            recConventionalSwitchesPosition2.Value = recConventionalSwitchesPosition2.ValueChoiceMap.FindStringValueByCPValue(featureConventionalSwitchTablePosition2Feature.ValueChoiceMap.FindCPValueByStringValue(featureConventionalSwitchTablePosition2Feature.Value));

                            // Row 3's three position features go, in order, to switch positions 3,
                            // 4 and 5. Table rows 1 and 2 are not read.
                            IRecord rightPosition2 = conventionalSwitchesTableRecSet[3];
                            IListField recConventionalSwitchesPosition3 = switchesrecord.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
                            IListField recConventionalSwitchesPosition4 = switchesrecord.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
                            IListField recConventionalSwitchesPosition5 = switchesrecord.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
                            // The feature variables from row 0 are reused for row 3's Position1
                            // and Position2 fields.
                            featureConventionalSwitchTablePosition1Feature = rightPosition2.GetField("SwitchConventionalSwitchTablePosition1Feature_A19655") as IListField;
                            featureConventionalSwitchTablePosition2Feature = rightPosition2.GetField("SwitchConventionalSwitchTablePosition2Feature_A19656") as IListField;
                            IListField featureConventionalSwitchTablePosition3Feature = rightPosition2.GetField("SwitchConventionalSwitchTablePosition3Feature_A19657") as IListField;
                            recConventionalSwitchesPosition3.Value = recConventionalSwitchesPosition3.ValueChoiceMap.FindStringValueByCPValue(featureConventionalSwitchTablePosition1Feature.ValueChoiceMap.FindCPValueByStringValue(featureConventionalSwitchTablePosition1Feature.Value));
                            recConventionalSwitchesPosition4.Value = recConventionalSwitchesPosition4.ValueChoiceMap.FindStringValueByCPValue(featureConventionalSwitchTablePosition2Feature.ValueChoiceMap.FindCPValueByStringValue(featureConventionalSwitchTablePosition2Feature.Value));
                            recConventionalSwitchesPosition5.Value = recConventionalSwitchesPosition5.ValueChoiceMap.FindStringValueByCPValue(featureConventionalSwitchTablePosition3Feature.ValueChoiceMap.FindCPValueByStringValue(featureConventionalSwitchTablePosition3Feature.Value));

                        }

                        // | Trunking Switch Table
                        if ((trunkingSwitchTableRecSet != null) && (trunkingSwitchTableRecSet.TotalNum > 3))
                        {
                            // The trunking table mirrors the conventional one with its own field
                            // names: positions 1 and 2 from row 0, positions 3 to 5 from row 3.
                            // The same "more than three rows" check guards it.
                            IRecord trunkingPosition1 = trunkingSwitchTableRecSet[0];
                            IListField recTrunkingSwitchesPosition1 = switchesrecord.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
                            IListField recTrunkingSwitchesPosition2 = switchesrecord.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
                            IListField featureTrunkingSwitchTablePosition1Feature = trunkingPosition1.GetField("SwitchTrunkingSwitchTablePosition1Feature_A21004") as IListField;
                            IListField featureTrunkingSwitchTablePosition2Feature = trunkingPosition1.GetField("SwitchTrunkingSwitchTablePosition2Feature_A21005") as IListField;
                            // Converted through both choice maps, exactly as in the conventional
                            // table.
                            recTrunkingSwitchesPosition1.Value = recTrunkingSwitchesPosition1.ValueChoiceMap.FindStringValueByCPValue(featureTrunkingSwitchTablePosition1Feature.ValueChoiceMap.FindCPValueByStringValue(featureTrunkingSwitchTablePosition1Feature.Value));
                            recTrunkingSwitchesPosition2.Value = recTrunkingSwitchesPosition2.ValueChoiceMap.FindStringValueByCPValue(featureTrunkingSwitchTablePosition2Feature.ValueChoiceMap.FindCPValueByStringValue(featureTrunkingSwitchTablePosition2Feature.Value));

                            // Row 3 supplies trunking positions 3, 4 and 5; rows 1 and 2 are
                            // skipped.
                            IRecord trunkingPosition2 = trunkingSwitchTableRecSet[3];
                            IListField recTrunkingSwitchesPosition3 = switchesrecord.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
                            IListField recTrunkingSwitchesPosition4 = switchesrecord.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
                            IListField recTrunkingSwitchesPosition5 = switchesrecord.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
                            featureTrunkingSwitchTablePosition1Feature = trunkingPosition2.GetField("SwitchTrunkingSwitchTablePosition1Feature_A21004") as IListField;
                            featureTrunkingSwitchTablePosition2Feature = trunkingPosition2.GetField("SwitchTrunkingSwitchTablePosition2Feature_A21005") as IListField;
                            IListField featureTrunkingSwitchTablePosition3Feature = trunkingPosition2.GetField("SwitchTrunkingSwitchTablePosition3Feature_A21006") as IListField;
                            // Position1, Position2 and Position3 features of row 3 map to switch
                            // positions 3, 4 and 5 respectively.
                            recTrunkingSwitchesPosition3.Value = recTrunkingSwitchesPosition3.ValueChoiceMap.FindStringValueByCPValue(featureTrunkingSwitchTablePosition1Feature.ValueChoiceMap.FindCPValueByStringValue(featureTrunkingSwitchTablePosition1Feature.Value));
                            recTrunkingSwitchesPosition4.Value = recTrunkingSwitchesPosition4.ValueChoiceMap.FindStringValueByCPValue(featureTrunkingSwitchTablePosition2Feature.ValueChoiceMap.FindCPValueByStringValue(featureTrunkingSwitchTablePosition2Feature.Value));
                            recTrunkingSwitchesPosition5.Value = recTrunkingSwitchesPosition5.ValueChoiceMap.FindStringValueByCPValue(featureTrunkingSwitchTablePosition3Feature.ValueChoiceMap.FindCPValueByStringValue(featureTrunkingSwitchTablePosition3Feature.Value));
                        }
                    }
                }
            }
        }
    }
}
