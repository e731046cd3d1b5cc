/*
 * Exposes a set of boolean flags of the Labtool feature section as flat properties, each one a
 * pass-through to a backing AcpField<bool>. For most flags the same group of wrappers repeats: the
 * value (twice, as Value and _UIValue), the field object itself, its Applicable, Valid, Visible
 * and Editable states, a read-only UI label, the HiddenStatic and HiddenDynamic switches and a
 * read-only diff marker. No accessor keeps state of its own, and every get and set goes straight
 * to the field when it is called, so the class holds no copy that could drift from the field.
 * Nothing here requires the accessors to be called in any particular order.
 */
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Internal switch for the TrkSingleSys trigger field; being internal, it can be set only
        /// from inside this assembly, while the diff marker on the next line is public.
        /// </summary>
        internal bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_HiddenDynamic { get { return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.HiddenDynamic; } set { radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member with no setter, so the diff state can be
        /// inspected here but never set or cleared through this class.
        /// </summary>
        public bool RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198_HasDiffs { get { return radInfoLabtoolQA02811TrkSingleSysTrigger_A41198._HasDiffs; } }


        /// <summary>
        /// Value and _UIValue (two lines down) both read and write the same Value member, so they
        /// are aliases rather than a model value and a UI copy. Example: after
        /// RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_UIValue = true, the next read of
        /// RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509Value returns true, and there is nothing
        /// to synchronise.
        /// </summary>
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509Value { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Value; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Value = value; } }
        /// <summary>
        /// Returns the field object rather than its value, so code that handles
        /// AcpField&lt;bool&gt; in general can work with this flag through the same field that
        /// every wrapper in this group reads.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509 { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509; } }
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_UIValue { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Value; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Value = value; } }
        /// <summary>
        /// Applicable, Valid, Visible and Editable each pass the value straight through in both
        /// directions; no check or cross-rule is applied here, so setting Editable does not change
        /// Visible or Applicable unless the field itself does so.
        /// </summary>
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_Applicable { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Applicable; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Applicable = value; } }
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_Valid { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Valid; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Valid = value; } }
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_Visible { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Visible; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Visible = value; } }
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_Editable { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Editable; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Editable = value; } }
        /// <summary>
        /// The label comes from the field's UIName. It has no setter and is internal, so the text
        /// can be read inside the assembly but not changed through this class.
        /// </summary>
        internal string RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_UILabel { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.UIName; } }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate members of the field. This class never
        /// combines them with each other or with Visible, so reading one tells a caller nothing
        /// about the others.
        /// </summary>
        internal bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_HiddenStatic { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.HiddenStatic; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.HiddenStatic = value; } }
        internal bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_HiddenDynamic { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.HiddenDynamic; } set { radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.HiddenDynamic = value; } }
        /// <summary>
        /// Public and get-only, unlike the internal hidden switches above; it only reports the
        /// field's _HasDiffs flag.
        /// </summary>
        public bool RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509_HasDiffs { get { return radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509._HasDiffs; } }

        
        /// <summary>
        /// Same wrapper group as the tone-set flag, bound to the EncryTacticalInhibit field. Each
        /// accessor names the field directly, so renaming or replacing that field means editing
        /// every line of this group.
        /// </summary>
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560Value { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Value; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Value = value; } }
        public AcpField<bool> RadInfoLabtoolH02EncryTacticalInhibit_A41560 { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560; } }
        /// <summary>
        /// Alias of the Value property above; both reach the same member of the field.
        /// </summary>
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_UIValue { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Value; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Value = value; } }
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_Applicable { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Applicable; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Applicable = value; } }
        /// <summary>
        /// Valid can be written from outside, so a caller can mark this field valid or invalid
        /// directly; nothing here derives Valid from the current Value.
        /// </summary>
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_Valid { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Valid; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Valid = value; } }
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_Visible { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Visible; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Visible = value; } }
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_Editable { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.Editable; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.Editable = value; } }
        /// <summary>
        /// Internal, get-only label read from UIName; it reflects whatever name the field carries
        /// at the moment of the call.
        /// </summary>
        internal string RadInfoLabtoolH02EncryTacticalInhibit_A41560_UILabel { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.UIName; } }
        /// <summary>
        /// The HiddenStatic and HiddenDynamic setters are internal, so only code in this assembly
        /// can hide this flag through these wrappers.
        /// </summary>
        internal bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_HiddenStatic { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.HiddenStatic; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.HiddenStatic = value; } }
        internal bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_HiddenDynamic { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560.HiddenDynamic; } set { radInfoLabtoolH02EncryTacticalInhibit_A41560.HiddenDynamic = value; } }
        /// <summary>
        /// Diff marker for the EncryTacticalInhibit field; read-only here.
        /// </summary>
        public bool RadInfoLabtoolH02EncryTacticalInhibit_A41560_HasDiffs { get { return radInfoLabtoolH02EncryTacticalInhibit_A41560._HasDiffs; } }



        /// <summary>
        /// Wrapper group for the CollaborativePhase1 field, following the same pattern as the
        /// groups above: each getter and setter reads or writes one member of the field, with no
        /// added logic.
        /// </summary>
        public bool RadInfoLabtoolCollaborativePhase1_A41683Value { get { return radInfoLabtoolCollaborativePhase1_A41683.Value; } set { radInfoLabtoolCollaborativePhase1_A41683.Value = value; } }
        /// <summary>
        /// Exposes the field object itself for code that needs more than the bool wrappers offer.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolCollaborativePhase1_A41683 { get { return radInfoLabtoolCollaborativePhase1_A41683; } }
        public bool RadInfoLabtoolCollaborativePhase1_A41683_UIValue { get { return radInfoLabtoolCollaborativePhase1_A41683.Value; } set { radInfoLabtoolCollaborativePhase1_A41683.Value = value; } }
        public bool RadInfoLabtoolCollaborativePhase1_A41683_Applicable { get { return radInfoLabtoolCollaborativePhase1_A41683.Applicable; } set { radInfoLabtoolCollaborativePhase1_A41683.Applicable = value; } }
        /// <summary>
        /// Valid is stored on the field and is not recomputed here, so a write to Value leaves
        /// Valid as it was unless the field updates it.
        /// </summary>
        public bool RadInfoLabtoolCollaborativePhase1_A41683_Valid { get { return radInfoLabtoolCollaborativePhase1_A41683.Valid; } set { radInfoLabtoolCollaborativePhase1_A41683.Valid = value; } }
        public bool RadInfoLabtoolCollaborativePhase1_A41683_Visible { get { return radInfoLabtoolCollaborativePhase1_A41683.Visible; } set { radInfoLabtoolCollaborativePhase1_A41683.Visible = value; } }
        public bool RadInfoLabtoolCollaborativePhase1_A41683_Editable { get { return radInfoLabtoolCollaborativePhase1_A41683.Editable; } set { radInfoLabtoolCollaborativePhase1_A41683.Editable = value; } }
        /// <summary>
        /// Internal label accessor; the property has no setter, so the label cannot be changed
        /// through this class.
        /// </summary>
        internal string RadInfoLabtoolCollaborativePhase1_A41683_UILabel { get { return radInfoLabtoolCollaborativePhase1_A41683.UIName; } }
        internal bool RadInfoLabtoolCollaborativePhase1_A41683_HiddenStatic { get { return radInfoLabtoolCollaborativePhase1_A41683.HiddenStatic; } set { radInfoLabtoolCollaborativePhase1_A41683.HiddenStatic = value; } }
        /// <summary>
        /// Dynamic hide switch, distinct from HiddenStatic on the line above; both are internal.
        /// </summary>
        internal bool RadInfoLabtoolCollaborativePhase1_A41683_HiddenDynamic { get { return radInfoLabtoolCollaborativePhase1_A41683.HiddenDynamic; } set { radInfoLabtoolCollaborativePhase1_A41683.HiddenDynamic = value; } }
        /// <summary>
        /// Public read-only diff marker for this field.
        /// </summary>
        public bool RadInfoLabtoolCollaborativePhase1_A41683_HasDiffs { get { return radInfoLabtoolCollaborativePhase1_A41683._HasDiffs; } }




        /// <summary>
        /// This group is spelled with the RadioInfoLabTool prefix and backed by
        /// radioInfoLabTool..., unlike the RadInfoLabtool spelling of its neighbours, so a text
        /// search for one prefix will not find it. The wrappers behave the same as in the other
        /// groups.
        /// </summary>
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827Value { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Value; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Value = value; } }
        public AcpField<bool> RadioInfoLabToolGA00631DvrsMsuOperation_A41827 { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827; } }
        /// <summary>
        /// Alias of the Value property on the line above; both read and write the same member.
        /// </summary>
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_UIValue { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Value; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Value = value; } }
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_Applicable { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Applicable; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Applicable = value; } }
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_Valid { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Valid; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Valid = value; } }
        /// <summary>
        /// Visible and Editable are set independently; making the flag invisible does not make it
        /// non-editable here.
        /// </summary>
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_Visible { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Visible; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Visible = value; } }
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_Editable { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.Editable; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.Editable = value; } }
        /// <summary>
        /// Internal, get-only label taken from the field's UIName.
        /// </summary>
        internal string RadioInfoLabToolGA00631DvrsMsuOperation_A41827_UILabel { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.UIName; } }
        internal bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_HiddenStatic { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.HiddenStatic; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.HiddenStatic = value; } }
        /// <summary>
        /// Internal dynamic hide switch; together with HiddenStatic it is reachable only from
        /// inside this assembly.
        /// </summary>
        internal bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_HiddenDynamic { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827.HiddenDynamic; } set { radioInfoLabToolGA00631DvrsMsuOperation_A41827.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff marker for the DvrsMsuOperation field.
        /// </summary>
        public bool RadioInfoLabToolGA00631DvrsMsuOperation_A41827_HasDiffs { get { return radioInfoLabToolGA00631DvrsMsuOperation_A41827._HasDiffs; } }



        /// <summary>
        /// Wrapper group for the V24Software field. Each getter reads the field when it is called,
        /// so callers always see its current Value and state.
        /// </summary>
        public bool RadInfoLabtoolV24Software_A41828Value { get { return radInfoLabtoolV24Software_A41828.Value; } set { radInfoLabtoolV24Software_A41828.Value = value; } }
        public AcpField<bool> RadInfoLabtoolV24Software_A41828 { get { return radInfoLabtoolV24Software_A41828; } }
        /// <summary>
        /// Same member as Value; both names exist side by side, and either can be used to set the
        /// flag.
        /// </summary>
        public bool RadInfoLabtoolV24Software_A41828_UIValue { get { return radInfoLabtoolV24Software_A41828.Value; } set { radInfoLabtoolV24Software_A41828.Value = value; } }
        public bool RadInfoLabtoolV24Software_A41828_Applicable { get { return radInfoLabtoolV24Software_A41828.Applicable; } set { radInfoLabtoolV24Software_A41828.Applicable = value; } }
        /// <summary>
        /// Valid setter passes straight through with no check of its own.
        /// </summary>
        public bool RadInfoLabtoolV24Software_A41828_Valid { get { return radInfoLabtoolV24Software_A41828.Valid; } set { radInfoLabtoolV24Software_A41828.Valid = value; } }
        public bool RadInfoLabtoolV24Software_A41828_Visible { get { return radInfoLabtoolV24Software_A41828.Visible; } set { radInfoLabtoolV24Software_A41828.Visible = value; } }
        public bool RadInfoLabtoolV24Software_A41828_Editable { get { return radInfoLabtoolV24Software_A41828.Editable; } set { radInfoLabtoolV24Software_A41828.Editable = value; } }
        /// <summary>
        /// Label is read-only and internal.
        /// </summary>
        internal string RadInfoLabtoolV24Software_A41828_UILabel { get { return radInfoLabtoolV24Software_A41828.UIName; } }
        internal bool RadInfoLabtoolV24Software_A41828_HiddenStatic { get { return radInfoLabtoolV24Software_A41828.HiddenStatic; } set { radInfoLabtoolV24Software_A41828.HiddenStatic = value; } }
        /// <summary>
        /// HiddenDynamic is kept apart from HiddenStatic; neither affects Visible through this
        /// class.
        /// </summary>
        internal bool RadInfoLabtoolV24Software_A41828_HiddenDynamic { get { return radInfoLabtoolV24Software_A41828.HiddenDynamic; } set { radInfoLabtoolV24Software_A41828.HiddenDynamic = value; } }
        /// <summary>
        /// Public get-only diff marker.
        /// </summary>
        public bool RadInfoLabtoolV24Software_A41828_HasDiffs { get { return radInfoLabtoolV24Software_A41828._HasDiffs; } }



        /// <summary>
        /// Wrapper group for the LTEOperation field, same shape as the groups above.
        /// </summary>
        public bool RadInfoLabtoolLTEOperation_A41923Value { get { return radInfoLabtoolLTEOperation_A41923.Value; } set { radInfoLabtoolLTEOperation_A41923.Value = value; } }
        public AcpField<bool> RadInfoLabtoolLTEOperation_A41923 { get { return radInfoLabtoolLTEOperation_A41923; } }
        /// <summary>
        /// Alias of the Value property; there is no separate UI copy to keep in step.
        /// </summary>
        public bool RadInfoLabtoolLTEOperation_A41923_UIValue { get { return radInfoLabtoolLTEOperation_A41923.Value; } set { radInfoLabtoolLTEOperation_A41923.Value = value; } }
        /// <summary>
        /// Applicable is exposed for both reading and writing, and nothing here links it to Value
        /// or Editable.
        /// </summary>
        public bool RadInfoLabtoolLTEOperation_A41923_Applicable { get { return radInfoLabtoolLTEOperation_A41923.Applicable; } set { radInfoLabtoolLTEOperation_A41923.Applicable = value; } }
        public bool RadInfoLabtoolLTEOperation_A41923_Valid { get { return radInfoLabtoolLTEOperation_A41923.Valid; } set { radInfoLabtoolLTEOperation_A41923.Valid = value; } }
        public bool RadInfoLabtoolLTEOperation_A41923_Visible { get { return radInfoLabtoolLTEOperation_A41923.Visible; } set { radInfoLabtoolLTEOperation_A41923.Visible = value; } }
        public bool RadInfoLabtoolLTEOperation_A41923_Editable { get { return radInfoLabtoolLTEOperation_A41923.Editable; } set { radInfoLabtoolLTEOperation_A41923.Editable = value; } }
        /// <summary>
        /// Internal label from UIName, with no setter.
        /// </summary>
        internal string RadInfoLabtoolLTEOperation_A41923_UILabel { get { return radInfoLabtoolLTEOperation_A41923.UIName; } }
        internal bool RadInfoLabtoolLTEOperation_A41923_HiddenStatic { get { return radInfoLabtoolLTEOperation_A41923.HiddenStatic; } set { radInfoLabtoolLTEOperation_A41923.HiddenStatic = value; } }
        /// <summary>
        /// Internal dynamic hide switch for this field.
        /// </summary>
        internal bool RadInfoLabtoolLTEOperation_A41923_HiddenDynamic { get { return radInfoLabtoolLTEOperation_A41923.HiddenDynamic; } set { radInfoLabtoolLTEOperation_A41923.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff marker for the LTEOperation field.
        /// </summary>
        public bool RadInfoLabtoolLTEOperation_A41923_HasDiffs { get { return radInfoLabtoolLTEOperation_A41923._HasDiffs; } }


        
        /// <summary>
        /// This group has neither the RadInfoLabtool prefix nor an A before its number, so searches
        /// keyed on either pattern miss it. Its wrappers still follow the same pass-through pattern
        /// over the enhancedDataOperation_42024 field.
        /// </summary>
        public bool EnhancedDataOperation_42024Value { get { return enhancedDataOperation_42024.Value; } set { enhancedDataOperation_42024.Value = value; } }
        /// <summary>
        /// Field object for EnhancedDataOperation, exposed alongside the bool wrappers.
        /// </summary>
        public AcpField<bool> EnhancedDataOperation_42024 { get { return enhancedDataOperation_42024; } }
        /// <summary>
        /// Reads and writes the same Value member as the property above it.
        /// </summary>
        public bool EnhancedDataOperation_42024_UIValue { get { return enhancedDataOperation_42024.Value; } set { enhancedDataOperation_42024.Value = value; } }
        public bool EnhancedDataOperation_42024_Applicable { get { return enhancedDataOperation_42024.Applicable; } set { enhancedDataOperation_42024.Applicable = value; } }
        /// <summary>
        /// Valid is set directly by callers; nothing here validates the value before storing the
        /// flag.
        /// </summary>
        public bool EnhancedDataOperation_42024_Valid { get { return enhancedDataOperation_42024.Valid; } set { enhancedDataOperation_42024.Valid = value; } }
        public bool EnhancedDataOperation_42024_Visible { get { return enhancedDataOperation_42024.Visible; } set { enhancedDataOperation_42024.Visible = value; } }
        public bool EnhancedDataOperation_42024_Editable { get { return enhancedDataOperation_42024.Editable; } set { enhancedDataOperation_42024.Editable = value; } }
        /// <summary>
        /// Internal, get-only label for this field.
        /// </summary>
        internal string EnhancedDataOperation_42024_UILabel { get { return enhancedDataOperation_42024.UIName; } }
        internal bool EnhancedDataOperation_42024_HiddenStatic { get { return enhancedDataOperation_42024.HiddenStatic; } set { enhancedDataOperation_42024.HiddenStatic = value; } }
        /// <summary>
        /// Internal switch; only code inside the assembly can hide this flag dynamically through
        /// it.
        /// </summary>
        internal bool EnhancedDataOperation_42024_HiddenDynamic { get { return enhancedDataOperation_42024.HiddenDynamic; } set { enhancedDataOperation_42024.HiddenDynamic = value; } }
        /// <summary>
        /// Public read-only view of _HasDiffs for this field.
        /// </summary>
        public bool EnhancedDataOperation_42024_HasDiffs { get { return enhancedDataOperation_42024._HasDiffs; } }

        /// <summary>
        /// Wrapper group for the SiteSelAlertForP25 field; its number has no A before it, like the
        /// group above, while its prefix is the usual RadInfoLabtool.
        /// </summary>
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052Value { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Value; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Value = value; } }
        public AcpField<bool> RadInfoLabtool00982SiteSelAlertForP25_42052 { get { return radInfoLabtool00982SiteSelAlertForP25_42052; } }
        /// <summary>
        /// Alias of the Value property above; both touch the same member of the field.
        /// </summary>
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_UIValue { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Value; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Value = value; } }
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_Applicable { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Applicable; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Applicable = value; } }
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_Valid { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Valid; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Valid = value; } }
        /// <summary>
        /// Visible is a stored flag on the field, independent of HiddenStatic and HiddenDynamic
        /// below as far as this class goes.
        /// </summary>
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_Visible { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Visible; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Visible = value; } }
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_Editable { get { return radInfoLabtool00982SiteSelAlertForP25_42052.Editable; } set { radInfoLabtool00982SiteSelAlertForP25_42052.Editable = value; } }
        /// <summary>
        /// Label comes from the field's UIName and cannot be set here.
        /// </summary>
        internal string RadInfoLabtool00982SiteSelAlertForP25_42052_UILabel { get { return radInfoLabtool00982SiteSelAlertForP25_42052.UIName; } }
        /// <summary>
        /// Internal static hide switch, separate from the dynamic one on the next line.
        /// </summary>
        internal bool RadInfoLabtool00982SiteSelAlertForP25_42052_HiddenStatic { get { return radInfoLabtool00982SiteSelAlertForP25_42052.HiddenStatic; } set { radInfoLabtool00982SiteSelAlertForP25_42052.HiddenStatic = value; } }
        internal bool RadInfoLabtool00982SiteSelAlertForP25_42052_HiddenDynamic { get { return radInfoLabtool00982SiteSelAlertForP25_42052.HiddenDynamic; } set { radInfoLabtool00982SiteSelAlertForP25_42052.HiddenDynamic = value; } }
        /// <summary>
        /// Read-only diff marker for the SiteSelAlertForP25 field.
        /// </summary>
        public bool RadInfoLabtool00982SiteSelAlertForP25_42052_HasDiffs { get { return radInfoLabtool00982SiteSelAlertForP25_42052._HasDiffs; } }

        /// <summary>
        /// Wrapper group for the P25CommonAirInterface field; like every other group, each accessor
        /// reaches the field directly, with no logic of its own.
        /// </summary>
        public bool RadInfoLabtoolP25CommonAirInterface_A42122Value { get { return radInfoLabtoolP25CommonAirInterface_A42122.Value; } set { radInfoLabtoolP25CommonAirInterface_A42122.Value = value; } }
        public AcpField<bool> RadInfoLabtoolP25CommonAirInterface_A42122 { get { return radInfoLabtoolP25CommonAirInterface_A42122; } }
        /// <summary>
        /// Same Value member as the property two lines up; a write through either is seen by both.
        /// </summary>
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_UIValue { get { return radInfoLabtoolP25CommonAirInterface_A42122.Value; } set { radInfoLabtoolP25CommonAirInterface_A42122.Value = value; } }
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_Applicable { get { return radInfoLabtoolP25CommonAirInterface_A42122.Applicable; } set { radInfoLabtoolP25CommonAirInterface_A42122.Applicable = value; } }
        /// <summary>
        /// Valid passes through unchanged in both directions.
        /// </summary>
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_Valid { get { return radInfoLabtoolP25CommonAirInterface_A42122.Valid; } set { radInfoLabtoolP25CommonAirInterface_A42122.Valid = value; } }
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_Visible { get { return radInfoLabtoolP25CommonAirInterface_A42122.Visible; } set { radInfoLabtoolP25CommonAirInterface_A42122.Visible = value; } }
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_Editable { get { return radInfoLabtoolP25CommonAirInterface_A42122.Editable; } set { radInfoLabtoolP25CommonAirInterface_A42122.Editable = value; } }
        /// <summary>
        /// Internal, get-only label read from UIName.
        /// </summary>
        internal string RadInfoLabtoolP25CommonAirInterface_A42122_UILabel { get { return radInfoLabtoolP25CommonAirInterface_A42122.UIName; } }
        /// <summary>
        /// Internal static hide switch for this field; its setter writes HiddenStatic on the field
        /// directly.
        /// </summary>
        internal bool RadInfoLabtoolP25CommonAirInterface_A42122_HiddenStatic { get { return radInfoLabtoolP25CommonAirInterface_A42122.HiddenStatic; } set { radInfoLabtoolP25CommonAirInterface_A42122.HiddenStatic = value; } }
    }
}
