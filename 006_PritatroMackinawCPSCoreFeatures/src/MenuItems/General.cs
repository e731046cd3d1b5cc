/*
 * Builds and exposes the "General" feature section that holds four sparse list-of-values fields: a
 * trunking and a conventional list of selected menu items, each linked through BuddyList to a
 * matching list of available items. Init creates every field and the section's identity, while
 * Init(producerFields) rebuilds only the named fields during a drop operation. After the fields
 * exist, SetConstraints attaches index validators to the two selected lists, and SetupDependencies
 * registers both selected lists as dependents of switch, radio-wide and data-wide fields. Both of
 * these methods dereference the fields without null checks. The remaining members are thin
 * pass-through properties over the four fields and lookups of related feature sections by numeric
 * ID.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows;

using AcpBusinessLayer;
using SeldeTro;

using System.Runtime.Serialization;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using AcpUI;
using ZalraTia;


#endregion USING DIRECTIVES


namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    /// <summary>
    /// Marked serializable so the section and its fields can go through .NET serialization; the
    /// protected constructor below is the matching deserialization entry point.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        /// <summary>
        /// Selected trunking menu items; created as an AcpSparseLOVField and paired with the
        /// trunking available list through BuddyList.
        /// </summary>
        private AcpListField dispMenuTrunkingSelectedMenuItems_A21735;
        /// <summary>
        /// Selected conventional menu items; paired with the conventional available list through
        /// BuddyList and given an index validator in SetConstraints.
        /// </summary>
        private AcpListField dispMenuConventionalSelectedMenuItems_A21736;
        /// <summary>
        /// Available conventional menu items; this is the buddy of the conventional selected list
        /// and is excluded from comparison through IgnoreOnCompare.
        /// </summary>
        private AcpListField dispMenuConventionalAvailableMenuItems_A22666;
        /// <summary>
        /// Available trunking menu items; this is the buddy of the trunking selected list, with
        /// IgnoreOnCompare set and DataTransferOrder -1 like its conventional counterpart.
        /// </summary>
        private AcpListField dispMenuTrunkingAvailableMenuItems_A22667;

        /// <summary>
        /// Initializes a new instance of the General class.
        /// </summary>
        /// 
        public General(FeatureNode parent)
            : base(parent)
        {
            // Init runs inside the constructor, so a section built this way has all four fields
            // and the BuddyList links before any caller can reach SetConstraints or
            // SetupDependencies.
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor; it only calls the base constructor and does not call Init,
        /// so none of the field setup in Init runs on this path.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Order matters here: all four fields must exist before the two BuddyList assignments at
        /// the end, because those assignments read the available-list fields. Calling Init again
        /// replaces every field with a fresh instance.
        /// </summary>
        public override void Init()
        {
            // The sparse converter receives a pair of LOVs tables, an index table and an id table,
            // for this field. The string array holding ID_ZONE_1 and the trailing true go to the
            // field's constructor as given.
            this.dispMenuTrunkingSelectedMenuItems_A21735 = new AcpSparseLOVField(new ConstraintHelper.SparseConverter(LOVs.indexDispMenuTrunkingSelectedMenuItems_A21735LovStrs, LOVs.idDispMenuTrunkingSelectedMenuItems_A21735LovStrs), this, "DispMenuTrunkingSelectedMenuItems_A21735", CommonResources.AcgResources.ID_TRUNKINGSELECTEDMENUITEMS, new string[] { CommonResources.AcgResources.ID_ZONE_1 }, true);
            // UndoIgnoresSelection is set only on the two selected lists, while the available
            // lists instead get IgnoreOnCompare.
            this.dispMenuTrunkingSelectedMenuItems_A21735.UndoIgnoresSelection = true;
            this.dispMenuTrunkingSelectedMenuItems_A21735.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
            // The selected lists use DataTransferOrder 35 (trunking) and 36 (conventional); the
            // section as a whole uses 1.
            this.dispMenuTrunkingSelectedMenuItems_A21735.DataTransferOrder = 35;
            // Set up the same way as the trunking selected list, but with the conventional LOVs
            // tables, name and label, and DataTransferOrder 36.
            this.dispMenuConventionalSelectedMenuItems_A21736 = new AcpSparseLOVField(new ConstraintHelper.SparseConverter(LOVs.indexDispMenuConventionalSelectedMenuItems_A21736LovStrs, LOVs.idDispMenuConventionalSelectedMenuItems_A21736LovStrs), this, "DispMenuConventionalSelectedMenuItems_A21736", CommonResources.AcgResources.ID_CONVENTIONALSELECTEDMENUITEMS, new string[] { CommonResources.AcgResources.ID_ZONE_1 }, true);
            this.dispMenuConventionalSelectedMenuItems_A21736.UndoIgnoresSelection = true;
            this.dispMenuConventionalSelectedMenuItems_A21736.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
            this.dispMenuConventionalSelectedMenuItems_A21736.DataTransferOrder = 36;
            // Available lists use a different constructor: a leading 28, the sparse converter, and
            // the full LovStrs table as the last argument, with no zone array.
            this.dispMenuConventionalAvailableMenuItems_A22666 = new AcpSparseLOVField(28, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuConventionalAvailableMenuItems_A22666LovStrs, LOVs.idDispMenuConventionalAvailableMenuItems_A22666LovStrs), this, "DispMenuConventionalAvailableMenuItems_A22666", CommonResources.AcgResources.ID_CONVENTIONALAVAILABLEMENUITEMS, true, LOVs.DispMenuConventionalAvailableMenuItems_A22666LovStrs);
            // IgnoreOnCompare is set on both available lists and on neither selected list.
            this.dispMenuConventionalAvailableMenuItems_A22666.IgnoreOnCompare = true;
            this.dispMenuConventionalAvailableMenuItems_A22666.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
            // Both available lists get DataTransferOrder -1, unlike the positive orders of the
            // selected lists and of the section.
            this.dispMenuConventionalAvailableMenuItems_A22666.DataTransferOrder = -1;
            // Mirrors the conventional available list, using the trunking LOVs tables, name and
            // label.
            this.dispMenuTrunkingAvailableMenuItems_A22667 = new AcpSparseLOVField(28, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuTrunkingAvailableMenuItems_A22667LovStrs, LOVs.idDispMenuTrunkingAvailableMenuItems_A22667LovStrs), this, "DispMenuTrunkingAvailableMenuItems_A22667", CommonResources.AcgResources.ID_TRUNKINGAVAILABLEMENUITEMS, true, LOVs.DispMenuTrunkingAvailableMenuItems_A22667LovStrs);
            this.dispMenuTrunkingAvailableMenuItems_A22667.IgnoreOnCompare = true;
            this.dispMenuTrunkingAvailableMenuItems_A22667.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
            this.dispMenuTrunkingAvailableMenuItems_A22667.DataTransferOrder = -1;
            // Links each selected list to its own available list: trunking to trunking,
            // conventional to conventional. The two families never cross.
            this.dispMenuTrunkingSelectedMenuItems_A21735.BuddyList = this.dispMenuTrunkingAvailableMenuItems_A22667;
            this.dispMenuConventionalSelectedMenuItems_A21736.BuddyList = this.dispMenuConventionalAvailableMenuItems_A22666;
            // These four section-level assignments are repeated unchanged at the end of
            // Init(producerFields), so both init paths give the section the same name, Id 10024,
            // UI label and DataTransferOrder 1.
            this.FeatureSectionName = "General";
            this.Id = 10024;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Partial re-initialisation driven by a list of field-name strings. Fields are rebuilt
        /// only when AppInfoManager.DropOperation is true and producerFields is not null; in every
        /// other case, including an empty list, the fields are left as they are and only the
        /// section-level properties below are set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false, the whole field block is skipped, so existing field
            // instances and their links are kept.
            if (AppInfoManager.DropOperation)
            {
                // A null list is treated the same as one naming no fields: nothing is rebuilt.
                if (producerFields != null)
                {
                    // Each check compares against the exact name string passed to the field's
                    // constructor, using List.Contains, so the match is case-sensitive. Each block
                    // repeats the matching construction and settings from Init.
                    if (producerFields.Contains("DispMenuTrunkingSelectedMenuItems_A21735"))
                    {
                        this.dispMenuTrunkingSelectedMenuItems_A21735 = new AcpSparseLOVField(new ConstraintHelper.SparseConverter(LOVs.indexDispMenuTrunkingSelectedMenuItems_A21735LovStrs, LOVs.idDispMenuTrunkingSelectedMenuItems_A21735LovStrs), this, "DispMenuTrunkingSelectedMenuItems_A21735", CommonResources.AcgResources.ID_TRUNKINGSELECTEDMENUITEMS, new string[] { CommonResources.AcgResources.ID_ZONE_1 }, true);
                        this.dispMenuTrunkingSelectedMenuItems_A21735.UndoIgnoresSelection = true;
                        this.dispMenuTrunkingSelectedMenuItems_A21735.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
                        this.dispMenuTrunkingSelectedMenuItems_A21735.DataTransferOrder = 35;
                    }
                    if (producerFields.Contains("DispMenuConventionalSelectedMenuItems_A21736"))
                    {
                        this.dispMenuConventionalSelectedMenuItems_A21736 = new AcpSparseLOVField(new ConstraintHelper.SparseConverter(LOVs.indexDispMenuConventionalSelectedMenuItems_A21736LovStrs, LOVs.idDispMenuConventionalSelectedMenuItems_A21736LovStrs), this, "DispMenuConventionalSelectedMenuItems_A21736", CommonResources.AcgResources.ID_CONVENTIONALSELECTEDMENUITEMS, new string[] { CommonResources.AcgResources.ID_ZONE_1 }, true);
                        this.dispMenuConventionalSelectedMenuItems_A21736.UndoIgnoresSelection = true;
                        this.dispMenuConventionalSelectedMenuItems_A21736.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
                        this.dispMenuConventionalSelectedMenuItems_A21736.DataTransferOrder = 36;
                    }
                    // The available lists are rebuilt before either BuddyList link is set. As a
                    // result, a link set later points at a freshly built available list whenever
                    // that list's name is also present.
                    if (producerFields.Contains("DispMenuConventionalAvailableMenuItems_A22666"))
                    {
                        this.dispMenuConventionalAvailableMenuItems_A22666 = new AcpSparseLOVField(28, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuConventionalAvailableMenuItems_A22666LovStrs, LOVs.idDispMenuConventionalAvailableMenuItems_A22666LovStrs), this, "DispMenuConventionalAvailableMenuItems_A22666", CommonResources.AcgResources.ID_CONVENTIONALAVAILABLEMENUITEMS, true, LOVs.DispMenuConventionalAvailableMenuItems_A22666LovStrs);
                        this.dispMenuConventionalAvailableMenuItems_A22666.IgnoreOnCompare = true;
                        this.dispMenuConventionalAvailableMenuItems_A22666.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
                        this.dispMenuConventionalAvailableMenuItems_A22666.DataTransferOrder = -1;
                    }
                    if (producerFields.Contains("DispMenuTrunkingAvailableMenuItems_A22667"))
                    {
                        this.dispMenuTrunkingAvailableMenuItems_A22667 = new AcpSparseLOVField(28, new ConstraintHelper.SparseConverter(LOVs.indexDispMenuTrunkingAvailableMenuItems_A22667LovStrs, LOVs.idDispMenuTrunkingAvailableMenuItems_A22667LovStrs), this, "DispMenuTrunkingAvailableMenuItems_A22667", CommonResources.AcgResources.ID_TRUNKINGAVAILABLEMENUITEMS, true, LOVs.DispMenuTrunkingAvailableMenuItems_A22667LovStrs);
                        this.dispMenuTrunkingAvailableMenuItems_A22667.IgnoreOnCompare = true;
                        this.dispMenuTrunkingAvailableMenuItems_A22667.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Default;
                        this.dispMenuTrunkingAvailableMenuItems_A22667.DataTransferOrder = -1;
                    }
                    // The link is set only when the selected list's name is present. It uses
                    // whatever instance the available-list field holds at that moment, which is
                    // the one kept from before if the available list's name was absent.
                    if (producerFields.Contains("DispMenuTrunkingSelectedMenuItems_A21735"))
                    {
                        this.dispMenuTrunkingSelectedMenuItems_A21735.BuddyList = this.dispMenuTrunkingAvailableMenuItems_A22667;
                    }
                    // This follows the same rule for the conventional pair: no link is made unless
                    // the conventional selected list's name is in producerFields.
                    if (producerFields.Contains("DispMenuConventionalSelectedMenuItems_A21736"))
                    {
                        this.dispMenuConventionalSelectedMenuItems_A21736.BuddyList = this.dispMenuConventionalAvailableMenuItems_A22666;
                    }
                }
            }
            // Set outside both ifs, so these properties are applied even when no fields are
            // rebuilt.
            this.FeatureSectionName = "General";
            this.Id = 10024;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Overrides the base hook with an empty body; this section keeps no references of its own
        /// to fill in.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Also empty, matching PopulateReferences: there are no section-held references to
        /// release.
        /// </summary>
        public override void DropReferences()
        {

        }

        /// <summary>
        /// Only the two selected lists get an index validator; the available lists keep whatever
        /// IsIndexValid they were constructed with. This must run after Init, because a null field
        /// here throws NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            // The trunking selected list gets the conventional-named MenuItemsConstraints member
            // conMenuItemsTrkSel, assigned as a value rather than called here.
            this.dispMenuTrunkingSelectedMenuItems_A21735.IsIndexValid = MenuItemsConstraints.conMenuItemsTrkSel;
            this.dispMenuConventionalSelectedMenuItems_A21736.IsIndexValid = MenuItemsConstraints.conMenuItemsCnvSel;
        }

        /// <summary>
        /// Both selected lists are made dependents of the same thirteen source fields: five
        /// conventional switch positions, five trunking switch positions, the labtool keypad type,
        /// the smart message mode and the web browser enable field. That makes 26
        /// AddDependentObject calls in total. The available lists are never registered.
        /// </summary>
        public override void SetupDependencies()
        {
            // Each of these lines resolves RefSwitches again, which means another
            // FeatureManager.GetFeature(2038) lookup. If the feature cast returns null, the
            // chained member access throws NullReferenceException.
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            // The trunking selected list depends on conventional switch positions as well as
            // trunking ones, and the conventional selected list does the same below.
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            // RefRadioWide and RefDataWide are resolved through feature IDs 2045 and 2028, so
            // those sections must be loaded before this method runs.
            this.RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefDataWide.WebBrowser.DataWideWebBrowserEnableFld.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            // From here, the same sources are repeated for the conventional selected list, in the
            // same order up to the keypad type.
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            // The smart message mode dependency is added for the conventional list and then for
            // the trunking list; the web browser dependency for the conventional list comes last.
            this.RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
            this.RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(this.dispMenuTrunkingSelectedMenuItems_A21735);
            this.RefDataWide.WebBrowser.DataWideWebBrowserEnableFld.AddDependentObject(this.dispMenuConventionalSelectedMenuItems_A21736);
        }

        /// <summary>
        /// HasDiffs: Included.
        /// </summary>
        public bool HasDiffs
        {
            // Returns the section-level _HasDiffs flag as it is; this class never sets it.
            get { return _HasDiffs; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735 property.
        ///</summary>
        public int DispMenuTrunkingSelectedMenuItems_A21735Value
        {
            // Goes through the public DispMenuTrunkingSelectedMenuItems_A21735 property rather
            // than the private field. Both return the same instance, so before Init has run this
            // throws NullReferenceException.
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.Value; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.Value = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_UIValue property.
        ///</summary>
        public string DispMenuTrunkingSelectedMenuItems_A21735_UIValue
        {
            get
            {
                // UIValue is the string form of the value, read and written by the field itself
                // with no conversion in this class.
                return this.DispMenuTrunkingSelectedMenuItems_A21735.UIValue;
            }
            set
            {
                this.DispMenuTrunkingSelectedMenuItems_A21735.UIValue = value;
            }
        }

        public AcpListField DispMenuTrunkingSelectedMenuItems_A21735
        {
            // Returns the live field instance, so callers can change any of its settings directly,
            // not only those the wrappers below expose.
            get { return this.dispMenuTrunkingSelectedMenuItems_A21735; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_Applicable property.
        ///</summary>
        public bool DispMenuTrunkingSelectedMenuItems_A21735_Applicable
        {
            // Applicable, Valid, Visible and Editable are all plain read/write pass-throughs to
            // the field, with no checks added here.
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.Applicable; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.Applicable = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_Valid property.
        ///</summary>
        public bool DispMenuTrunkingSelectedMenuItems_A21735_Valid
        {
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.Valid; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.Valid = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_Visible property.
        ///</summary>
        public bool DispMenuTrunkingSelectedMenuItems_A21735_Visible
        {
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.Visible; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.Visible = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_Editable property.
        ///</summary>
        public bool DispMenuTrunkingSelectedMenuItems_A21735_Editable
        {
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.Editable; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.Editable = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_UILabel property.
        ///</summary>
        internal string DispMenuTrunkingSelectedMenuItems_A21735_UILabel
        {
            // Read-only: it exposes the field's UIName, set from the label resource passed to the
            // constructor.
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.UIName; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_HiddenStatic property.
        ///</summary>
        internal bool DispMenuTrunkingSelectedMenuItems_A21735_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are internal, so only code in this assembly can read
            // or change them.
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.HiddenStatic; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.HiddenStatic = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_HiddenDynamic property.
        ///</summary>
        internal bool DispMenuTrunkingSelectedMenuItems_A21735_HiddenDynamic
        {
            get { return this.DispMenuTrunkingSelectedMenuItems_A21735.HiddenDynamic; }
            set { this.DispMenuTrunkingSelectedMenuItems_A21735.HiddenDynamic = value; }
        }

        /// <summary>
        ///DispMenuTrunkingSelectedMenuItems_A21735_HasDiffs property.
        ///</summary>
        public bool DispMenuTrunkingSelectedMenuItems_A21735_HasDiffs
        {
            // Reads the field's own _HasDiffs flag, not the section-level one returned by
            // HasDiffs.
            get { return DispMenuTrunkingSelectedMenuItems_A21735._HasDiffs; }
        }


        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736 property.
        ///</summary>
        public int DispMenuConventionalSelectedMenuItems_A21736Value
        {
            // Starts the wrappers for the conventional selected list; they follow the same pattern
            // and null rule as the trunking set above.
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.Value; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.Value = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_UIValue property.
        ///</summary>
        public string DispMenuConventionalSelectedMenuItems_A21736_UIValue
        {
            get
            {
                return this.DispMenuConventionalSelectedMenuItems_A21736.UIValue;
            }
            set
            {
                this.DispMenuConventionalSelectedMenuItems_A21736.UIValue = value;
            }
        }

        public AcpListField DispMenuConventionalSelectedMenuItems_A21736
        {
            get { return this.dispMenuConventionalSelectedMenuItems_A21736; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_Applicable property.
        ///</summary>
        public bool DispMenuConventionalSelectedMenuItems_A21736_Applicable
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.Applicable; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.Applicable = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_Valid property.
        ///</summary>
        public bool DispMenuConventionalSelectedMenuItems_A21736_Valid
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.Valid; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.Valid = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_Visible property.
        ///</summary>
        public bool DispMenuConventionalSelectedMenuItems_A21736_Visible
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.Visible; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.Visible = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_Editable property.
        ///</summary>
        public bool DispMenuConventionalSelectedMenuItems_A21736_Editable
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.Editable; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.Editable = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_UILabel property.
        ///</summary>
        internal string DispMenuConventionalSelectedMenuItems_A21736_UILabel
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.UIName; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_HiddenStatic property.
        ///</summary>
        internal bool DispMenuConventionalSelectedMenuItems_A21736_HiddenStatic
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.HiddenStatic; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.HiddenStatic = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_HiddenDynamic property.
        ///</summary>
        internal bool DispMenuConventionalSelectedMenuItems_A21736_HiddenDynamic
        {
            get { return this.DispMenuConventionalSelectedMenuItems_A21736.HiddenDynamic; }
            set { this.DispMenuConventionalSelectedMenuItems_A21736.HiddenDynamic = value; }
        }

        /// <summary>
        ///DispMenuConventionalSelectedMenuItems_A21736_HasDiffs property.
        ///</summary>
        public bool DispMenuConventionalSelectedMenuItems_A21736_HasDiffs
        {
            // The per-field diff flag for the conventional selected list, read from the field
            // instance returned by its public property.
            get { return DispMenuConventionalSelectedMenuItems_A21736._HasDiffs; }
        }


        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666 property.
        ///</summary>
        public int DispMenuConventionalAvailableMenuItems_A22666Value
        {
            // Wrappers for the conventional available list. Although this list has IgnoreOnCompare
            // set, its diff flag is still exposed below.
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.Value; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.Value = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_UIValue property.
        ///</summary>
        public string DispMenuConventionalAvailableMenuItems_A22666_UIValue
        {
            get
            {
                return this.DispMenuConventionalAvailableMenuItems_A22666.UIValue;
            }
            set
            {
                this.DispMenuConventionalAvailableMenuItems_A22666.UIValue = value;
            }
        }

        public AcpListField DispMenuConventionalAvailableMenuItems_A22666
        {
            get { return this.dispMenuConventionalAvailableMenuItems_A22666; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_Applicable property.
        ///</summary>
        public bool DispMenuConventionalAvailableMenuItems_A22666_Applicable
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.Applicable; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.Applicable = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_Valid property.
        ///</summary>
        public bool DispMenuConventionalAvailableMenuItems_A22666_Valid
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.Valid; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.Valid = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_Visible property.
        ///</summary>
        public bool DispMenuConventionalAvailableMenuItems_A22666_Visible
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.Visible; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.Visible = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_Editable property.
        ///</summary>
        public bool DispMenuConventionalAvailableMenuItems_A22666_Editable
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.Editable; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.Editable = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_UILabel property.
        ///</summary>
        internal string DispMenuConventionalAvailableMenuItems_A22666_UILabel
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.UIName; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_HiddenStatic property.
        ///</summary>
        internal bool DispMenuConventionalAvailableMenuItems_A22666_HiddenStatic
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.HiddenStatic; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.HiddenStatic = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_HiddenDynamic property.
        ///</summary>
        internal bool DispMenuConventionalAvailableMenuItems_A22666_HiddenDynamic
        {
            get { return this.DispMenuConventionalAvailableMenuItems_A22666.HiddenDynamic; }
            set { this.DispMenuConventionalAvailableMenuItems_A22666.HiddenDynamic = value; }
        }

        /// <summary>
        ///DispMenuConventionalAvailableMenuItems_A22666_HasDiffs property.
        ///</summary>
        public bool DispMenuConventionalAvailableMenuItems_A22666_HasDiffs
        {
            // Reads the diff flag from the conventional available list, the list marked
            // IgnoreOnCompare in Init.
            get { return DispMenuConventionalAvailableMenuItems_A22666._HasDiffs; }
        }


        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667 property.
        ///</summary>
        public int DispMenuTrunkingAvailableMenuItems_A22667Value
        {
            // Wrappers for the trunking available list, the buddy of the trunking selected list;
            // same pattern as the other three sets.
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.Value; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.Value = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_UIValue property.
        ///</summary>
        public string DispMenuTrunkingAvailableMenuItems_A22667_UIValue
        {
            get
            {
                return this.DispMenuTrunkingAvailableMenuItems_A22667.UIValue;
            }
            set
            {
                this.DispMenuTrunkingAvailableMenuItems_A22667.UIValue = value;
            }
        }

        public AcpListField DispMenuTrunkingAvailableMenuItems_A22667
        {
            get { return this.dispMenuTrunkingAvailableMenuItems_A22667; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_Applicable property.
        ///</summary>
        public bool DispMenuTrunkingAvailableMenuItems_A22667_Applicable
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.Applicable; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.Applicable = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_Valid property.
        ///</summary>
        public bool DispMenuTrunkingAvailableMenuItems_A22667_Valid
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.Valid; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.Valid = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_Visible property.
        ///</summary>
        public bool DispMenuTrunkingAvailableMenuItems_A22667_Visible
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.Visible; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.Visible = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_Editable property.
        ///</summary>
        public bool DispMenuTrunkingAvailableMenuItems_A22667_Editable
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.Editable; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.Editable = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_UILabel property.
        ///</summary>
        internal string DispMenuTrunkingAvailableMenuItems_A22667_UILabel
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.UIName; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_HiddenStatic property.
        ///</summary>
        internal bool DispMenuTrunkingAvailableMenuItems_A22667_HiddenStatic
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.HiddenStatic; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.HiddenStatic = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_HiddenDynamic property.
        ///</summary>
        internal bool DispMenuTrunkingAvailableMenuItems_A22667_HiddenDynamic
        {
            get { return this.DispMenuTrunkingAvailableMenuItems_A22667.HiddenDynamic; }
            set { this.DispMenuTrunkingAvailableMenuItems_A22667.HiddenDynamic = value; }
        }

        /// <summary>
        ///DispMenuTrunkingAvailableMenuItems_A22667_HasDiffs property.
        ///</summary>
        public bool DispMenuTrunkingAvailableMenuItems_A22667_HasDiffs
        {
            // This is the last per-field diff flag; there is one such property for each of the
            // four fields.
            get { return DispMenuTrunkingAvailableMenuItems_A22667._HasDiffs; }
        }


        // Feature Object References follow
        public global::Pritatro.MackinawCPS.CoreFeatures.Switches.Switches RefSwitches
        {
            // Asks FeatureManager for feature 2038 and takes element [0]. The result is cast with
            // "as", so a different type gives null rather than an exception. Nothing is cached, so
            // each access does a new lookup.
            get { return (FeatureManager.GetFeature(2038)[0] as global::Pritatro.MackinawCPS.CoreFeatures.Switches.Switches); }
        }
        public global::Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // Same lookup pattern for feature 2045; SetupDependencies uses it for the keypad type
            // and smart message mode sources.
            get { return (FeatureManager.GetFeature(2045)[0] as global::Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide); }
        }
        public global::Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality RefConvPersonality
        {
            // Same lookup pattern for feature 2059; no method in this class reads this reference.
            get { return (FeatureManager.GetFeature(2059)[0] as global::Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality); }
        }
        public global::Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide RefDataWide
        {
            // Same lookup pattern for feature 2028; SetupDependencies uses it for the web browser
            // enable field.
            get { return (FeatureManager.GetFeature(2028)[0] as global::Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide); }
        }

        /// <summary>
        /// Retrieve a feature from the parent recordset or null if no referenced feature ID exists.
        /// The feature object will be created during recordset initialization.
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            // Starts as null, so the method returns null unless both the parent recordset and its
            // container document are present.
            IAcpRecordset rec = null;
            // Both parts are checked in order, so ContainerDoc is never read when ParentRecset is
            // null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Passes the ID on to the container document's own GetFeature. This is a different
                // path from the FeatureManager.GetFeature calls used by the Ref properties above.
                rec = ParentRecset.ContainerDoc.GetFeature(id);
            }
            // The result may be null, either from the guard above or from whatever the container
            // document returns.
            return rec;
        }
    }
}
