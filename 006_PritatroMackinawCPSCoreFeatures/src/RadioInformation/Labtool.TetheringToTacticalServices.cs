/*
 * Wraps ten Boolean AcpField objects held by a FeatureSection in flat, named properties, so
 * callers can read or set a flag's value and its state bits (applicable, valid, visible, editable,
 * hidden, changed) without handling the field. Each property forwards straight to one member of
 * its private field and keeps no state of its own, so the field is the only place where the value
 * and the flags live. The first field has state wrappers but no value wrapper. The next eight get
 * the full set of eleven wrappers, and the last exposes only its value and the field itself. The
 * label and the two hidden flags are internal, and the rest are public.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{

    #region Class Labtool


    /// <summary>
    /// Labtool Class
    /// </summary>
        
    [System.Serializable()]
    public partial class Labtool : global::AcpBusinessLayer.FeatureSection
    {              
                        
        /// <summary>
        /// The class is marked serializable, so runtime serialization writes this field and the
        /// other nine private fields. It throws if a field's type cannot be serialized. This field
        /// backs only the state wrappers in the first region, and no property in the class reads or
        /// writes its Value, so only code inside the class can reach that value.
        /// </summary>
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolThirdPartyModemTethering_A43043;                           
        /// <summary>
        /// This field and the seven after it, up to the LTEHWEnablement_QA08887 field, each get the
        /// full wrapper set: value, UI value, the field itself, applicable, valid, visible,
        /// editable, label, the two hidden flags and the changed flag.
        /// </summary>
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolSWAES_A43013;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolNightVisionGoggle_43542;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolQA07516MILELIOTrigger_43587;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolSmartConnect_43719;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolSmartConnectOverBroadband_43720;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolQA09028ViQi_VoiceControl;                           
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolLTEHWEnablement_QA08887;                           
        /// <summary>
        /// This field gets only two wrappers, its value and the field itself. Its flags, such as
        /// Valid or Visible, can be reached only through the returned field.
        /// </summary>
        private global::AcpBusinessLayer.AcpField<Boolean> radInfoLabtoolTacticalServicesHOption;                           
                                 
        #region Properties of RadInfoLabtoolThirdPartyModemTethering_A43043
                
        /// <summary>
        /// Forwards get and set to the field's Valid flag, with no check or conversion. The
        /// DebuggerNonUserCode attribute, here and on every wrapper, makes a debugger running with
        /// Just My Code step over these members, so breakpoints belong on the field's own members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolThirdPartyModemTethering_A43043_Valid
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Valid;
            }
            set
            {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Valid = value;
            }
        }
               
        /// <summary>
        /// Writes pass straight to the field's Visible member, so any side effect of that member's
        /// setter happens here too. This wrapper adds none of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolThirdPartyModemTethering_A43043_Visible
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Visible;
            }
            set
            {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable is stored on the field, not in this class, so a read after other code in the
        /// class has changed the field's flag returns the new state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolThirdPartyModemTethering_A43043_Editable
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Editable;
            }
            set
            {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal and read-only. The label comes from the field's UIName member, so no property
        /// in this class sets the label text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolThirdPartyModemTethering_A43043_UILabel
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.UIName;
            }
        }
                
        /// <summary>
        /// Internal, so only code in the same assembly can toggle this flag through here. It maps
        /// to the field's HiddenStatic member, which is separate from HiddenDynamic and has its own
        /// wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolThirdPartyModemTethering_A43043_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Reads and writes HiddenDynamic separately from HiddenStatic and Visible. This class
        /// never combines or syncs the three, so any rule that links them lives in the field or in
        /// its callers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolThirdPartyModemTethering_A43043_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// A read-only view of the field's _HasDiffs member. There is no setter, so the changed
        /// state cannot be altered through this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolThirdPartyModemTethering_A43043_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolSWAES_A43013
        
        /// <summary>
        /// Gets and sets the field's Boolean Value directly. For example, assigning true here and
        /// then reading RadInfoLabtoolSWAES_A43013_UIValue returns true, because both wrappers
        /// touch the same member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013Value
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Value;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the field rather than one of its members, so callers can reach anything on
        /// AcpField that this class does not wrap. There is no setter, so the field in this slot
        /// cannot be replaced from outside.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolSWAES_A43013
        {
            get
            {
                return radInfoLabtoolSWAES_A43013;
            }
          }
        
        /// <summary>
        /// Has the same getter and setter bodies as the Value wrapper above, with no conversion
        /// between a UI form and a stored form, so callers can use either name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_UIValue
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Value;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable is forwarded as is. The Value setter above never reads it first, so a write
        /// to Value reaches the field's setter even when this flag is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_Applicable
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Applicable;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid is a plain flag on the field that callers can overwrite. Nothing in this class
        /// derives it from Value or recomputes it when Value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_Valid
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Valid;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Valid = value;
            }
        }
               
        /// <summary>
        /// The public setter lets any caller change the field's Visible member, while the two
        /// hidden-flag wrappers below can be set only from inside the assembly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_Visible
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Visible;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Visible = value;
            }
        }
               
        /// <summary>
        /// Setting Editable to false does not stop the Value or UIValue setters from writing,
        /// because neither setter reads this flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_Editable
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.Editable;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.Editable = value;
            }
        }
        
        /// <summary>
        /// Returns the field's UIName. The property is named UILabel while the member it reads is
        /// named UIName, so a text search for one name will not find the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolSWAES_A43013_UILabel
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.UIName;
            }
        }
                
        /// <summary>
        /// Internal getter and setter over HiddenStatic. Code outside the assembly cannot use this
        /// wrapper, though it can get the field itself through the public accessor above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSWAES_A43013_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// This setter writes only HiddenDynamic. Whether the field changes any other flag in
        /// response is up to AcpField, not this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSWAES_A43013_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolSWAES_A43013.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Public and read-only. Callers can test whether the field reports differences, but cannot
        /// clear that state through this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSWAES_A43013_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolSWAES_A43013._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolNightVisionGoggle_43542
        
        /// <summary>
        /// Value of the NightVisionGoggle_43542 field, read and written without validation. A write
        /// still goes through when the Valid, Applicable or Editable wrappers for the same field
        /// read false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542Value
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Value;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the field object itself. Every wrapper in this region reads the field anew on
        /// each call and caches nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolNightVisionGoggle_43542
        {
            get
            {
                return radInfoLabtoolNightVisionGoggle_43542;
            }
          }
        
        /// <summary>
        /// A second name for the field's Value. Reads and writes through this name and through the
        /// Value wrapper land on the same member, in whatever order the calls happen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_UIValue
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Value;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable for this field. This class does not link Applicable and Visible, so setting
        /// one through here does not set the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_Applicable
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Applicable;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Applicable = value;
            }
        }
                
        /// <summary>
        /// Forwarded without logic. A caller may set Valid to true whatever Value holds, because
        /// nothing in the class checks the pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_Valid
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Valid;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Valid = value;
            }
        }
               
        /// <summary>
        /// The Visible flag of the NightVisionGoggle_43542 field, forwarded both ways with no extra
        /// step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_Visible
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Visible;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Visible = value;
            }
        }
               
        /// <summary>
        /// The Editable flag for this field. Like the other state wrappers, it keeps no copy and
        /// reads the field each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_Editable
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.Editable;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal and getter-only. It returns whatever UIName holds, with no fallback text when
        /// that value is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolNightVisionGoggle_43542_UILabel
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.UIName;
            }
        }
                
        /// <summary>
        /// Internal access to HiddenStatic for this field, with no public equivalent in the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolNightVisionGoggle_43542_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal access to HiddenDynamic. It sits beside HiddenStatic but writes a different
        /// member of the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolNightVisionGoggle_43542_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolNightVisionGoggle_43542.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Exposes _HasDiffs for this field as a public read-only flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolNightVisionGoggle_43542_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolNightVisionGoggle_43542._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolQA07516MILELIOTrigger_43587
        
        /// <summary>
        /// Value of the QA07516MILELIOTrigger_43587 field. The setter passes the bool straight to
        /// the field, so true and false are the only inputs and no range check applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587Value
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Value;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the field rather than its value. Callers that need members this class does not
        /// wrap, or that pass the whole field along, use this accessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolQA07516MILELIOTrigger_43587
        {
            get
            {
                return radInfoLabtoolQA07516MILELIOTrigger_43587;
            }
          }
        
        /// <summary>
        /// Same stored Value as RadInfoLabtoolQA07516MILELIOTrigger_43587Value; the two properties
        /// cannot disagree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Value;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable is stored on the field. Setting it here leaves Value, Valid and Visible as
        /// this class last wrote them, because the wrapper assigns only one member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field, forwarded in both directions with no derived logic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_Valid
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Valid;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, public in both directions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_Visible
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Visible;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. The value setters in this region do not consult it before
        /// writing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_Editable
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.Editable;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal label read from the field's UIName. There is no setter, so this class cannot
        /// rename the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolQA07516MILELIOTrigger_43587_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic wrapper. Only code in the same assembly can flip it through this
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA07516MILELIOTrigger_43587_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic wrapper, separate from the static one above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA07516MILELIOTrigger_43587_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA07516MILELIOTrigger_43587.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Read-only view of the field's _HasDiffs state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07516MILELIOTrigger_43587_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolQA07516MILELIOTrigger_43587._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695
        
        /// <summary>
        /// Value of the QA07680AAGA01620AAMultiSystemOTARHOption_43695 field. The wrapper names
        /// here keep that full identifier plus a suffix, so code that looks them up by name must
        /// use the exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695Value
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Value;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Value = value;
            }
        }
        
        /// <summary>
        /// Hands out the field itself. It has no setter, so the private field can be replaced only
        /// from inside the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695
        {
            get
            {
                return radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695;
            }
          }
        
        /// <summary>
        /// The UI-facing name for the same Value member, with no mapping between a displayed form
        /// and a stored form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Value;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable, forwarded as is. Nothing here stops Value from changing while this reads
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field. This class neither computes nor checks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_Valid
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Valid;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, public in both directions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_Visible
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Visible;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. It does not gate the Value setters above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_Editable
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Editable;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal label from UIName, getter only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic for this field, written independently of HiddenStatic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Public read-only access to _HasDiffs for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolSmartConnect_43719
        
        /// <summary>
        /// Value of the SmartConnect_43719 field. It is a separate field from
        /// SmartConnectOverBroadband_43720, and no code in this class links the two, so setting one
        /// leaves the other as it was.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719Value
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Value;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the SmartConnect_43719 field itself, for callers that need more than the wrapped
        /// members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolSmartConnect_43719
        {
            get
            {
                return radInfoLabtoolSmartConnect_43719;
            }
          }
        
        /// <summary>
        /// Another name for the same Value. Assigning false here and then reading the Value wrapper
        /// returns false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_UIValue
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Value;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable for the SmartConnect_43719 field, forwarded without checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_Applicable
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Applicable;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field. Writes go straight through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_Valid
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Valid;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, with no link to the hidden flags in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_Visible
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Visible;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. The class never reads it back before a write.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_Editable
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.Editable;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal UIName-based label for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolSmartConnect_43719_UILabel
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic setter and getter for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSmartConnect_43719_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic setter and getter for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSmartConnect_43719_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolSmartConnect_43719.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Read-only _HasDiffs for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnect_43719_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolSmartConnect_43719._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolSmartConnectOverBroadband_43720
        
        /// <summary>
        /// Value of the SmartConnectOverBroadband_43720 field. It is independent of the
        /// SmartConnect_43719 value in this class, so if the two need to agree, a caller has to set
        /// both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720Value
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Value;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Value = value;
            }
        }
        
        /// <summary>
        /// The field itself, for callers that work with the AcpField directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolSmartConnectOverBroadband_43720
        {
            get
            {
                return radInfoLabtoolSmartConnectOverBroadband_43720;
            }
          }
        
        /// <summary>
        /// The same Value member under the UIValue name, with identical get and set bodies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_UIValue
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Value;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable for this field, forwarded as is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_Applicable
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Applicable;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field, with no derived logic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_Valid
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Valid;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, forwarded both ways.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_Visible
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Visible;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. It is not consulted by the value setters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_Editable
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.Editable;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal label read from UIName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolSmartConnectOverBroadband_43720_UILabel
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSmartConnectOverBroadband_43720_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolSmartConnectOverBroadband_43720_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolSmartConnectOverBroadband_43720.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Read-only _HasDiffs for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolSmartConnectOverBroadband_43720_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolSmartConnectOverBroadband_43720._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolQA09028ViQi_VoiceControl
        
        /// <summary>
        /// Value of the QA09028ViQi_VoiceControl field. Unlike most fields here, its name carries
        /// no trailing numeric suffix, so its wrappers end directly in Value, _UIValue and so on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControlValue
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Value;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the QA09028ViQi_VoiceControl field itself, with no setter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolQA09028ViQi_VoiceControl
        {
            get
            {
                return radInfoLabtoolQA09028ViQi_VoiceControl;
            }
          }
        
        /// <summary>
        /// The same Value under the UIValue name. Both wrappers read the member on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Value;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable for this field, with no effect on Value in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field, forwarded without checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_Valid
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Valid;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, public both ways.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_Visible
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Visible;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. Writes to Value do not read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_Editable
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.Editable;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal label from UIName, getter only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolQA09028ViQi_VoiceControl_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA09028ViQi_VoiceControl_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolQA09028ViQi_VoiceControl_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA09028ViQi_VoiceControl.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Read-only _HasDiffs for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolQA09028ViQi_VoiceControl_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolQA09028ViQi_VoiceControl._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolLTEHWEnablement_QA08887
        
        /// <summary>
        /// Value of the LTEHWEnablement_QA08887 field. This is the last field with the full wrapper
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887Value
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Value;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the LTEHWEnablement_QA08887 field itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolLTEHWEnablement_QA08887
        {
            get
            {
                return radInfoLabtoolLTEHWEnablement_QA08887;
            }
          }
        
        /// <summary>
        /// UIValue for this field. It reads and writes the same Value member as the wrapper above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_UIValue
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Value;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Value = value;
            }
        }
        
        /// <summary>
        /// Applicable for this field, forwarded unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_Applicable
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Applicable;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Applicable = value;
            }
        }
                
        /// <summary>
        /// Valid for this field, with no derived logic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_Valid
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Valid;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Valid = value;
            }
        }
               
        /// <summary>
        /// Visible for this field, forwarded both ways.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_Visible
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Visible;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Visible = value;
            }
        }
               
        /// <summary>
        /// Editable for this field. It does not gate the value setters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_Editable
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.Editable;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal label from UIName for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal string RadInfoLabtoolLTEHWEnablement_QA08887_UILabel
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.UIName;
            }
        }
                
        /// <summary>
        /// Internal HiddenStatic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolLTEHWEnablement_QA08887_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.HiddenStatic = value;
            }
        }
                
        /// <summary>
        /// Internal HiddenDynamic for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]internal bool RadInfoLabtoolLTEHWEnablement_QA08887_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolLTEHWEnablement_QA08887.HiddenDynamic = value;
            }
        }       
       
        /// <summary>
        /// Read-only _HasDiffs for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolLTEHWEnablement_QA08887_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolLTEHWEnablement_QA08887._HasDiffs;
            }
        }
                            
        #endregion
                        
        #region Properties of RadInfoLabtoolTacticalServicesHOption
        
        /// <summary>
        /// Value of the TacticalServicesHOption field. This is its only flat wrapper for data, so
        /// there is no UIValue name for it, and code binding to a _UIValue name will not find one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public bool RadInfoLabtoolTacticalServicesHOptionValue
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Value;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the TacticalServicesHOption field itself. Its applicable, valid, visible,
        /// editable, hidden and changed state have no wrappers in this class, so they are reached
        /// through this object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]public global::AcpBusinessLayer.AcpField<Boolean> RadInfoLabtoolTacticalServicesHOption
        {
            get
            {
                return radInfoLabtoolTacticalServicesHOption;
            }
          }
                                                              
        #endregion
                                                        
    }
    #endregion
}
