/*
 * Exposes feature settings held as AcpBusinessLayer field objects through flat bool and string
 * properties on the Labtool feature section. Per setting, one property hands out the field object
 * itself, and the rest forward single members: Value or UIValue, Applicable, Valid, Visible,
 * Editable, UIName, HiddenStatic, HiddenDynamic and _HasDiffs. Callers can bind to plain
 * properties without touching the field type. No property keeps state of its own: each getter
 * reads the field and each setter writes straight to it, so the wrappers and the field object
 * always agree. Bool and string settings backed by AcpField<T> route both the Value and UIValue
 * wrappers to the same Value member. The UUID setting, backed by AcpFieldX<string, string>, routes
 * its UIValue wrapper to the field's own UIValue member instead.
 */
using AcpBusinessLayer; 

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class Labtool : AcpBusinessLayer.FeatureSection
    {

        #region Properties
        
        /// <summary>
        /// Forwards the dynamic hidden flag of the P25 common air interface field in both
        /// directions. A value set here goes straight to the field's HiddenDynamic, and the wrapper
        /// keeps no copy.
        /// </summary>
        internal bool RadInfoLabtoolP25CommonAirInterface_A42122_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolP25CommonAirInterface_A42122.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolP25CommonAirInterface_A42122.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Read-only view of the field's _HasDiffs member. With no setter, callers can test the
        /// flag but cannot change it through this wrapper.
        /// </summary>
        public bool RadInfoLabtoolP25CommonAirInterface_A42122_HasDiffs { get { return radInfoLabtoolP25CommonAirInterface_A42122._HasDiffs; } }
        
        /// <summary>
        /// Plain bool view of the dual radio operation field's Value. Assigning true here and then
        /// reading RadInfoLabtoolDualRadioOperation_A42245_UIValue reads the same Value member,
        /// because both wrappers target it.
        /// </summary>
        public bool RadInfoLabtoolDualRadioOperation_A42245Value
        {
            get
            {
                return this.radInfoLabtoolDualRadioOperation_A42245.Value;
            }
            set
            {
                this.radInfoLabtoolDualRadioOperation_A42245.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolDualRadioOperation_A42245 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolDualRadioOperation_A42245
        {
            // Returns the field object itself rather than one of its members. Callers can use it
            // to reach members that no flat wrapper in this class forwards.
            get
            {
                return this.radInfoLabtoolDualRadioOperation_A42245;
            }

        }
        
        /// <summary>
        /// For an AcpField&lt;bool&gt;, the UI wrapper goes through Value and not a separate UI
        /// member, so it is interchangeable with RadInfoLabtoolDualRadioOperation_A42245Value.
        /// </summary>
        public bool RadInfoLabtoolDualRadioOperation_A42245_UIValue
        {
            get { return this.radInfoLabtoolDualRadioOperation_A42245.Value; }
            set { this.radInfoLabtoolDualRadioOperation_A42245.Value = value; }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable each forward one same-named member of the field,
        /// both read and write. This class applies no rule linking them: setting Visible to false
        /// here does not touch Editable or Applicable.
        /// </summary>
        public bool RadInfoLabtoolDualRadioOperation_A42245_Applicable
        {
            get { return radInfoLabtoolDualRadioOperation_A42245.Applicable; }
            set { radInfoLabtoolDualRadioOperation_A42245.Applicable = value; }
        }
        public bool RadInfoLabtoolDualRadioOperation_A42245_Valid
        {
            get { return radInfoLabtoolDualRadioOperation_A42245.Valid; }
            set { radInfoLabtoolDualRadioOperation_A42245.Valid = value; }
        }
        public bool RadInfoLabtoolDualRadioOperation_A42245_Visible
        {
            get { return radInfoLabtoolDualRadioOperation_A42245.Visible; }
            set { radInfoLabtoolDualRadioOperation_A42245.Visible = value; }
        }
        public bool RadInfoLabtoolDualRadioOperation_A42245_Editable
        {
            get { return radInfoLabtoolDualRadioOperation_A42245.Editable; }
            set { radInfoLabtoolDualRadioOperation_A42245.Editable = value; }
        }
        /// <summary>
        /// Maps the field's UIName to a label. It has no setter, and it is internal, so only code
        /// in the same assembly can read it.
        /// </summary>
        internal string RadInfoLabtoolDualRadioOperation_A42245_UILabel
        {
            get { return radInfoLabtoolDualRadioOperation_A42245.UIName; }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate members on the field and are forwarded
        /// separately. This class never combines them with Visible, so a caller deciding whether to
        /// show the setting must read each flag it cares about.
        /// </summary>
        internal bool RadInfoLabtoolDualRadioOperation_A42245_HiddenStatic
        {
            get
            {
                return radInfoLabtoolDualRadioOperation_A42245.HiddenStatic;
            }
            set
            {
                radInfoLabtoolDualRadioOperation_A42245.HiddenStatic = value;
            }

        }
        
        internal bool RadInfoLabtoolDualRadioOperation_A42245_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolDualRadioOperation_A42245.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolDualRadioOperation_A42245.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Exposes the dual radio operation field's _HasDiffs without a setter. The flag is only
        /// changed through the field object, not here.
        /// </summary>
        public bool RadInfoLabtoolDualRadioOperation_A42245_HasDiffs { get { return radInfoLabtoolDualRadioOperation_A42245._HasDiffs; } }
        
        /// <summary>
        /// The encrypted VPN gateway setting is an AcpField&lt;bool&gt;. The setter writes straight
        /// to Value, so a false assigned from a bound control replaces the flag at once, with no
        /// staging in this class.
        /// </summary>
        public bool RadInfoLabtoolEncryptedVPNGateway_42279Value
        {
            get
            {
                return this.radInfoLabtoolEncryptedVPNGateway_42279.Value;
            }
            set
            {
                this.radInfoLabtoolEncryptedVPNGateway_42279.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolEncryptedVPNGateway_42279 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolEncryptedVPNGateway_42279
        {
            // Code that needs the whole AcpField<bool>, for example to pass it to a method taking
            // that type, gets it from this getter instead of the flat wrappers.
            get
            {
                return this.radInfoLabtoolEncryptedVPNGateway_42279;
            }

        }
        
        /// <summary>
        /// Same member as RadInfoLabtoolEncryptedVPNGateway_42279Value. Reading either after
        /// setting the other reads the one Value member.
        /// </summary>
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_UIValue
        {
            get { return this.radInfoLabtoolEncryptedVPNGateway_42279.Value; }
            set { this.radInfoLabtoolEncryptedVPNGateway_42279.Value = value; }
        }
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_Applicable
        {
            get { return radInfoLabtoolEncryptedVPNGateway_42279.Applicable; }
            set { radInfoLabtoolEncryptedVPNGateway_42279.Applicable = value; }
        }
        /// <summary>
        /// This class does not derive Valid from Value. It only passes the flag through to the
        /// field and back.
        /// </summary>
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_Valid
        {
            get { return radInfoLabtoolEncryptedVPNGateway_42279.Valid; }
            set { radInfoLabtoolEncryptedVPNGateway_42279.Valid = value; }
        }
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_Visible
        {
            get { return radInfoLabtoolEncryptedVPNGateway_42279.Visible; }
            set { radInfoLabtoolEncryptedVPNGateway_42279.Visible = value; }
        }
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_Editable
        {
            get { return radInfoLabtoolEncryptedVPNGateway_42279.Editable; }
            set { radInfoLabtoolEncryptedVPNGateway_42279.Editable = value; }
        }
        /// <summary>
        /// The label comes from UIName, and no setter is offered, so the display name cannot be
        /// changed through this class.
        /// </summary>
        internal string RadInfoLabtoolEncryptedVPNGateway_42279_UILabel
        {
            get { return radInfoLabtoolEncryptedVPNGateway_42279.UIName; }
        }
        
        /// <summary>
        /// Writing true here sets only the static hidden flag. HiddenDynamic, forwarded just below,
        /// is a separate member and is left as it was.
        /// </summary>
        internal bool RadInfoLabtoolEncryptedVPNGateway_42279_HiddenStatic
        {
            get
            {
                return radInfoLabtoolEncryptedVPNGateway_42279.HiddenStatic;
            }
            set
            {
                radInfoLabtoolEncryptedVPNGateway_42279.HiddenStatic = value;
            }

        }
        
        internal bool RadInfoLabtoolEncryptedVPNGateway_42279_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolEncryptedVPNGateway_42279.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolEncryptedVPNGateway_42279.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Unlike the other flags of this setting, _HasDiffs is exposed read-only.
        /// </summary>
        public bool RadInfoLabtoolEncryptedVPNGateway_42279_HasDiffs { get { return radInfoLabtoolEncryptedVPNGateway_42279._HasDiffs; } }
        
        /// <summary>
        /// The geofence setting follows the same bool pattern. Value is the single member behind
        /// both this property and RadInfoLabtoolGeoFence_42325_UIValue.
        /// </summary>
        public bool RadInfoLabtoolGeoFence_42325Value
        {
            get
            {
                return this.radInfoLabtoolGeoFence_42325.Value;
            }
            set
            {
                this.radInfoLabtoolGeoFence_42325.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolGeoFence_42325 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolGeoFence_42325
        {
            // Hands out the geofence field itself, so code holding it and code using the flat
            // properties read and write the same object.
            get
            {
                return this.radInfoLabtoolGeoFence_42325;
            }

        }
        
        /// <summary>
        /// Bool UI wrapper for the geofence field. It targets Value, so setting it to true is the
        /// same write as RadInfoLabtoolGeoFence_42325Value = true.
        /// </summary>
        public bool RadInfoLabtoolGeoFence_42325_UIValue
        {
            get { return this.radInfoLabtoolGeoFence_42325.Value; }
            set { this.radInfoLabtoolGeoFence_42325.Value = value; }
        }
        public bool RadInfoLabtoolGeoFence_42325_Applicable
        {
            get { return radInfoLabtoolGeoFence_42325.Applicable; }
            set { radInfoLabtoolGeoFence_42325.Applicable = value; }
        }
        public bool RadInfoLabtoolGeoFence_42325_Valid
        {
            get { return radInfoLabtoolGeoFence_42325.Valid; }
            set { radInfoLabtoolGeoFence_42325.Valid = value; }
        }
        /// <summary>
        /// Visible is forwarded without reference to HiddenStatic or HiddenDynamic. A setting can
        /// therefore be marked visible here while a hidden flag on the same field is also true;
        /// this class does not reconcile the two.
        /// </summary>
        public bool RadInfoLabtoolGeoFence_42325_Visible
        {
            get { return radInfoLabtoolGeoFence_42325.Visible; }
            set { radInfoLabtoolGeoFence_42325.Visible = value; }
        }
        public bool RadInfoLabtoolGeoFence_42325_Editable
        {
            get { return radInfoLabtoolGeoFence_42325.Editable; }
            set { radInfoLabtoolGeoFence_42325.Editable = value; }
        }
        /// <summary>
        /// Internal and get-only, so bound UI outside the assembly reads the label through other
        /// means than this wrapper.
        /// </summary>
        internal string RadInfoLabtoolGeoFence_42325_UILabel
        {
            get { return radInfoLabtoolGeoFence_42325.UIName; }
        }
        
        internal bool RadInfoLabtoolGeoFence_42325_HiddenStatic
        {
            get
            {
                return radInfoLabtoolGeoFence_42325.HiddenStatic;
            }
            set
            {
                radInfoLabtoolGeoFence_42325.HiddenStatic = value;
            }

        }
        
        /// <summary>
        /// Only the dynamic hidden flag of the geofence field passes through here, and the setter
        /// does no check before assigning.
        /// </summary>
        internal bool RadInfoLabtoolGeoFence_42325_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolGeoFence_42325.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolGeoFence_42325.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Mirrors the field's _HasDiffs for the geofence setting, with no setter.
        /// </summary>
        public bool RadInfoLabtoolGeoFence_42325_HasDiffs { get { return radInfoLabtoolGeoFence_42325._HasDiffs; } }
        
        /// <summary>
        /// The Astro alerting operation option is a bool setting backed by AcpField&lt;bool&gt;.
        /// Reads and writes go straight to the field's Value.
        /// </summary>
        public bool RadInfoLabtoolAstroAlertingOperHOptionValue
        {
            get
            {
                return this.radInfoLabtoolAstroAlertingOperHOption.Value;
            }
            set
            {
                this.radInfoLabtoolAstroAlertingOperHOption.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolAstroAlertingOperHOption field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolAstroAlertingOperHOption
        {
            // Returns the Astro alerting option field so callers can work with the AcpField<bool>
            // directly.
            get
            {
                return this.radInfoLabtoolAstroAlertingOperHOption;
            }

        }
        
        /// <summary>
        /// Reads the same Value member as RadInfoLabtoolAstroAlertingOperHOptionValue, so there is
        /// no separate UI-side value for this setting.
        /// </summary>
        public bool RadInfoLabtoolAstroAlertingOperHOption_UIValue
        {
            get { return this.radInfoLabtoolAstroAlertingOperHOption.Value; }
            set { this.radInfoLabtoolAstroAlertingOperHOption.Value = value; }
        }
        /// <summary>
        /// Applicable is read and written straight through. This class does not set it from any
        /// other setting's value.
        /// </summary>
        public bool RadInfoLabtoolAstroAlertingOperHOption_Applicable
        {
            get { return radInfoLabtoolAstroAlertingOperHOption.Applicable; }
            set { radInfoLabtoolAstroAlertingOperHOption.Applicable = value; }
        }
        public bool RadInfoLabtoolAstroAlertingOperHOption_Valid
        {
            get { return radInfoLabtoolAstroAlertingOperHOption.Valid; }
            set { radInfoLabtoolAstroAlertingOperHOption.Valid = value; }
        }
        public bool RadInfoLabtoolAstroAlertingOperHOption_Visible
        {
            get { return radInfoLabtoolAstroAlertingOperHOption.Visible; }
            set { radInfoLabtoolAstroAlertingOperHOption.Visible = value; }
        }
        /// <summary>
        /// Editable is forwarded as is. Making the setting read-only, for instance, is done by
        /// assigning false here or on the field, with the same effect on the field.
        /// </summary>
        public bool RadInfoLabtoolAstroAlertingOperHOption_Editable
        {
            get { return radInfoLabtoolAstroAlertingOperHOption.Editable; }
            set { radInfoLabtoolAstroAlertingOperHOption.Editable = value; }
        }
        internal string RadInfoLabtoolAstroAlertingOperHOption_UILabel
        {
            get { return radInfoLabtoolAstroAlertingOperHOption.UIName; }
        }
        
        /// <summary>
        /// The static hidden flag for the Astro alerting option, forwarded without change in either
        /// direction.
        /// </summary>
        internal bool RadInfoLabtoolAstroAlertingOperHOption_HiddenStatic
        {
            get
            {
                return radInfoLabtoolAstroAlertingOperHOption.HiddenStatic;
            }
            set
            {
                radInfoLabtoolAstroAlertingOperHOption.HiddenStatic = value;
            }

        }
        
        internal bool RadInfoLabtoolAstroAlertingOperHOption_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolAstroAlertingOperHOption.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolAstroAlertingOperHOption.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Read-only mirror of the Astro alerting option field's _HasDiffs.
        /// </summary>
        public bool RadInfoLabtoolAstroAlertingOperHOption_HasDiffs { get { return radInfoLabtoolAstroAlertingOperHOption._HasDiffs; } }
        
        /// <summary>
        /// The RSI data setting is a bool backed by AcpField&lt;bool&gt;. The property passes Value
        /// through without conversion.
        /// </summary>
        public bool RadInfoLabtoolRSIData_42491Value
        {
            get
            {
                return this.radInfoLabtoolRSIData_42491.Value;
            }
            set
            {
                this.radInfoLabtoolRSIData_42491.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolRSIData_42491 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolRSIData_42491
        {
            // Gives callers the RSI data field itself for any member not forwarded by the flat
            // properties.
            get
            {
                return this.radInfoLabtoolRSIData_42491;
            }

        }
        
        /// <summary>
        /// As with the other AcpField&lt;bool&gt; settings, the UI wrapper reads and writes Value
        /// rather than a UI-specific member.
        /// </summary>
        public bool RadInfoLabtoolRSIData_42491_UIValue
        {
            get { return this.radInfoLabtoolRSIData_42491.Value; }
            set { this.radInfoLabtoolRSIData_42491.Value = value; }
        }
        public bool RadInfoLabtoolRSIData_42491_Applicable
        {
            get { return radInfoLabtoolRSIData_42491.Applicable; }
            set { radInfoLabtoolRSIData_42491.Applicable = value; }
        }
        public bool RadInfoLabtoolRSIData_42491_Valid
        {
            get { return radInfoLabtoolRSIData_42491.Valid; }
            set { radInfoLabtoolRSIData_42491.Valid = value; }
        }
        /// <summary>
        /// Visibility is forwarded both ways for the RSI data field, with no link to Applicable or
        /// Editable in this class.
        /// </summary>
        public bool RadInfoLabtoolRSIData_42491_Visible
        {
            get { return radInfoLabtoolRSIData_42491.Visible; }
            set { radInfoLabtoolRSIData_42491.Visible = value; }
        }
        public bool RadInfoLabtoolRSIData_42491_Editable
        {
            get { return radInfoLabtoolRSIData_42491.Editable; }
            set { radInfoLabtoolRSIData_42491.Editable = value; }
        }
        internal string RadInfoLabtoolRSIData_42491_UILabel
        {
            get { return radInfoLabtoolRSIData_42491.UIName; }
        }
        
        internal bool RadInfoLabtoolRSIData_42491_HiddenStatic
        {
            get
            {
                return radInfoLabtoolRSIData_42491.HiddenStatic;
            }
            set
            {
                radInfoLabtoolRSIData_42491.HiddenStatic = value;
            }

        }
        
        /// <summary>
        /// Forwards the RSI data field's dynamic hidden flag. The static flag is a separate
        /// property just above.
        /// </summary>
        internal bool RadInfoLabtoolRSIData_42491_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolRSIData_42491.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolRSIData_42491.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Read-only: _HasDiffs for the RSI data field has no setter here.
        /// </summary>
        public bool RadInfoLabtoolRSIData_42491_HasDiffs { get { return radInfoLabtoolRSIData_42491._HasDiffs; } }
        
        /// <summary>
        /// The WiFi capability setting is a bool. Its Value is the one member shared by this
        /// property and the _UIValue wrapper below.
        /// </summary>
        public bool RadInfoLabtoolWiFiCapability_42549Value
        {
            get
            {
                return this.radInfoLabtoolWiFiCapability_42549.Value;
            }
            set
            {
                this.radInfoLabtoolWiFiCapability_42549.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolWiFiCapability_42549 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolWiFiCapability_42549
        {
            // Returns the WiFi capability field object for callers that need the AcpField<bool>
            // itself.
            get
            {
                return this.radInfoLabtoolWiFiCapability_42549;
            }

        }
        
        public bool RadInfoLabtoolWiFiCapability_42549_UIValue
        {
            get { return this.radInfoLabtoolWiFiCapability_42549.Value; }
            set { this.radInfoLabtoolWiFiCapability_42549.Value = value; }
        }
        public bool RadInfoLabtoolWiFiCapability_42549_Applicable
        {
            get { return radInfoLabtoolWiFiCapability_42549.Applicable; }
            set { radInfoLabtoolWiFiCapability_42549.Applicable = value; }
        }
        /// <summary>
        /// Valid is stored on the field and only forwarded here. Setting Value does not recompute
        /// it in this class.
        /// </summary>
        public bool RadInfoLabtoolWiFiCapability_42549_Valid
        {
            get { return radInfoLabtoolWiFiCapability_42549.Valid; }
            set { radInfoLabtoolWiFiCapability_42549.Valid = value; }
        }
        public bool RadInfoLabtoolWiFiCapability_42549_Visible
        {
            get { return radInfoLabtoolWiFiCapability_42549.Visible; }
            set { radInfoLabtoolWiFiCapability_42549.Visible = value; }
        }
        public bool RadInfoLabtoolWiFiCapability_42549_Editable
        {
            get { return radInfoLabtoolWiFiCapability_42549.Editable; }
            set { radInfoLabtoolWiFiCapability_42549.Editable = value; }
        }
        internal string RadInfoLabtoolWiFiCapability_42549_UILabel
        {
            get { return radInfoLabtoolWiFiCapability_42549.UIName; }
        }
        
        internal bool RadInfoLabtoolWiFiCapability_42549_HiddenStatic
        {
            get
            {
                return radInfoLabtoolWiFiCapability_42549.HiddenStatic;
            }
            set
            {
                radInfoLabtoolWiFiCapability_42549.HiddenStatic = value;
            }

        }
        
        /// <summary>
        /// The dynamic hidden flag for WiFi capability, passed to and from the field with no check.
        /// </summary>
        internal bool RadInfoLabtoolWiFiCapability_42549_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolWiFiCapability_42549.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolWiFiCapability_42549.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Exposes whether the WiFi capability field reports diffs, read-only.
        /// </summary>
        public bool RadInfoLabtoolWiFiCapability_42549_HasDiffs { get { return radInfoLabtoolWiFiCapability_42549._HasDiffs; } }
        
        /// <summary>
        /// The UUID setting is a string read from the Value member of an AcpFieldX. Unlike the bool
        /// and PID settings, this is not the member the _UIValue wrapper below uses.
        /// </summary>
        public string RadInfoLabtoolUUID_42562Value
        {
            get
            {
                return this.radInfoLabtoolUUID_42562.Value;
            }
            set
            {
                this.radInfoLabtoolUUID_42562.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolUUID_42562 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpFieldX<string, string> RadInfoLabtoolUUID_42562
        {
            // Typed as AcpFieldX<string, string>, so code taking this field must accept that
            // two-parameter type rather than AcpField<string>.
            get
            {
                return this.radInfoLabtoolUUID_42562;
            }

        }
        
        /// <summary>
        /// Reads and writes the field's UIValue member, not Value. Unlike the bool and PID
        /// wrappers, this one and RadInfoLabtoolUUID_42562Value are not interchangeable, and code
        /// moving from one to the other must not assume they return the same string.
        /// </summary>
        public string RadInfoLabtoolUUID_42562_UIValue
        {
            get { return this.radInfoLabtoolUUID_42562.UIValue; }
            set { this.radInfoLabtoolUUID_42562.UIValue = value; }
        }
        public bool RadInfoLabtoolUUID_42562_Applicable
        {
            get { return radInfoLabtoolUUID_42562.Applicable; }
            set { radInfoLabtoolUUID_42562.Applicable = value; }
        }
        public bool RadInfoLabtoolUUID_42562_Valid
        {
            get { return radInfoLabtoolUUID_42562.Valid; }
            set { radInfoLabtoolUUID_42562.Valid = value; }
        }
        public bool RadInfoLabtoolUUID_42562_Visible
        {
            get { return radInfoLabtoolUUID_42562.Visible; }
            set { radInfoLabtoolUUID_42562.Visible = value; }
        }
        public bool RadInfoLabtoolUUID_42562_Editable
        {
            get { return radInfoLabtoolUUID_42562.Editable; }
            set { radInfoLabtoolUUID_42562.Editable = value; }
        }
        /// <summary>
        /// The UUID label comes from the field's UIName with no setter.
        /// </summary>
        internal string RadInfoLabtoolUUID_42562_UILabel
        {
            get { return radInfoLabtoolUUID_42562.UIName; }
        }
        
        internal bool RadInfoLabtoolUUID_42562_HiddenStatic
        {
            get
            {
                return radInfoLabtoolUUID_42562.HiddenStatic;
            }
            set
            {
                radInfoLabtoolUUID_42562.HiddenStatic = value;
            }

        }
        
        /// <summary>
        /// Forwards only the dynamic hidden flag of the UUID field. Visible and HiddenStatic stay
        /// as they were.
        /// </summary>
        internal bool RadInfoLabtoolUUID_42562_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolUUID_42562.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolUUID_42562.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Read-only mirror of the UUID field's _HasDiffs.
        /// </summary>
        public bool RadInfoLabtoolUUID_42562_HasDiffs { get { return radInfoLabtoolUUID_42562._HasDiffs; } }
        
        /// <summary>
        /// The PID setting is a plain AcpField&lt;string&gt;. Null or empty strings assigned here
        /// reach Value unchanged, since this class does no trimming or null check.
        /// </summary>
        public string RadInfoLabtoolPIDValue
        {
            get
            {
                return this.radInfoLabtoolPID.Value;
            }
            set
            {
                this.radInfoLabtoolPID.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolPID field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<string> RadInfoLabtoolPID
        {
            // Returns the PID field itself. Its type is AcpField<string>, not the AcpFieldX used
            // by the UUID setting.
            get
            {
                return this.radInfoLabtoolPID;
            }

        }
        
        /// <summary>
        /// Because PID is an AcpField&lt;string&gt;, its UI wrapper goes through Value. Setting "7"
        /// here is the same write as setting RadInfoLabtoolPIDValue to "7", unlike the UUID pair
        /// above.
        /// </summary>
        public string RadInfoLabtoolPID_UIValue
        {
            get { return this.radInfoLabtoolPID.Value; }
            set { this.radInfoLabtoolPID.Value = value; }
        }
        public bool RadInfoLabtoolPID_Applicable
        {
            get { return radInfoLabtoolPID.Applicable; }
            set { radInfoLabtoolPID.Applicable = value; }
        }
        public bool RadInfoLabtoolPID_Valid
        {
            get { return radInfoLabtoolPID.Valid; }
            set { radInfoLabtoolPID.Valid = value; }
        }
        public bool RadInfoLabtoolPID_Visible
        {
            get { return radInfoLabtoolPID.Visible; }
            set { radInfoLabtoolPID.Visible = value; }
        }
        public bool RadInfoLabtoolPID_Editable
        {
            get { return radInfoLabtoolPID.Editable; }
            set { radInfoLabtoolPID.Editable = value; }
        }
        /// <summary>
        /// Get-only internal label for PID, taken from UIName.
        /// </summary>
        internal string RadInfoLabtoolPID_UILabel
        {
            get { return radInfoLabtoolPID.UIName; }
        }
        
        internal bool RadInfoLabtoolPID_HiddenStatic
        {
            get
            {
                return radInfoLabtoolPID.HiddenStatic;
            }
            set
            {
                radInfoLabtoolPID.HiddenStatic = value;
            }

        }
        
        /// <summary>
        /// Dynamic hidden flag for PID, forwarded without change.
        /// </summary>
        internal bool RadInfoLabtoolPID_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolPID.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolPID.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Exposes the PID field's _HasDiffs with no setter.
        /// </summary>
        public bool RadInfoLabtoolPID_HasDiffs { get { return radInfoLabtoolPID._HasDiffs; } }
        
        /// <summary>
        /// The 900MHz enable setting is a bool backed by AcpField&lt;bool&gt;, and its Value is
        /// passed through directly.
        /// </summary>
        public bool RadInfoLabtool900MHzEnable_A42570Value
        {
            get
            {
                return this.radInfoLabtool900MHzEnable_A42570.Value;
            }
            set
            {
                this.radInfoLabtool900MHzEnable_A42570.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtool900MHzEnable_A42570 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtool900MHzEnable_A42570
        {
            // Hands out the 900MHz enable field so callers share the same object the flat
            // properties use.
            get
            {
                return this.radInfoLabtool900MHzEnable_A42570;
            }

        }
        
        /// <summary>
        /// Same Value member as RadInfoLabtool900MHzEnable_A42570Value, so either can be used for
        /// the 900MHz enable flag.
        /// </summary>
        public bool RadInfoLabtool900MHzEnable_A42570_UIValue
        {
            get { return this.radInfoLabtool900MHzEnable_A42570.Value; }
            set { this.radInfoLabtool900MHzEnable_A42570.Value = value; }
        }
        public bool RadInfoLabtool900MHzEnable_A42570_Applicable
        {
            get { return radInfoLabtool900MHzEnable_A42570.Applicable; }
            set { radInfoLabtool900MHzEnable_A42570.Applicable = value; }
        }
        /// <summary>
        /// Valid for the 900MHz enable field is forwarded as is, with no dependency on Value in
        /// this class.
        /// </summary>
        public bool RadInfoLabtool900MHzEnable_A42570_Valid
        {
            get { return radInfoLabtool900MHzEnable_A42570.Valid; }
            set { radInfoLabtool900MHzEnable_A42570.Valid = value; }
        }
        public bool RadInfoLabtool900MHzEnable_A42570_Visible
        {
            get { return radInfoLabtool900MHzEnable_A42570.Visible; }
            set { radInfoLabtool900MHzEnable_A42570.Visible = value; }
        }
        public bool RadInfoLabtool900MHzEnable_A42570_Editable
        {
            get { return radInfoLabtool900MHzEnable_A42570.Editable; }
            set { radInfoLabtool900MHzEnable_A42570.Editable = value; }
        }
        internal string RadInfoLabtool900MHzEnable_A42570_UILabel
        {
            get { return radInfoLabtool900MHzEnable_A42570.UIName; }
        }
        
        /// <summary>
        /// Static hidden flag for 900MHz enable, separate from the dynamic one forwarded below.
        /// </summary>
        internal bool RadInfoLabtool900MHzEnable_A42570_HiddenStatic
        {
            get
            {
                return radInfoLabtool900MHzEnable_A42570.HiddenStatic;
            }
            set
            {
                radInfoLabtool900MHzEnable_A42570.HiddenStatic = value;
            }

        }
        
        internal bool RadInfoLabtool900MHzEnable_A42570_HiddenDynamic
        {
            get
            {
                return radInfoLabtool900MHzEnable_A42570.HiddenDynamic;
            }
            set
            {
                radInfoLabtool900MHzEnable_A42570.HiddenDynamic = value;
            }

        }
        /// <summary>
        /// Read-only view of the 900MHz enable field's _HasDiffs.
        /// </summary>
        public bool RadInfoLabtool900MHzEnable_A42570_HasDiffs { get { return radInfoLabtool900MHzEnable_A42570._HasDiffs; } }
        
        /// <summary>
        /// The QA00570VHF setting is a bool backed by AcpField&lt;bool&gt;. Reads and writes go to
        /// its Value.
        /// </summary>
        public bool RadInfoLabtoolQA00570VHF_A37151Value
        {
            get
            {
                return this.radInfoLabtoolQA00570VHF_A37151.Value;
            }
            set
            {
                this.radInfoLabtoolQA00570VHF_A37151.Value = value;
            }
        }

        /// <summary>
        /// Gets the RadInfoLabtoolQA00570VHF_A37151 field itself.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadInfoLabtoolQA00570VHF_A37151
        {
            // Returns the QA00570VHF field object itself.
            get
            {
                return this.radInfoLabtoolQA00570VHF_A37151;
            }

        }
        
        /// <summary>
        /// The UI wrapper for QA00570VHF also targets Value, so it matches
        /// RadInfoLabtoolQA00570VHF_A37151Value.
        /// </summary>
        public bool RadInfoLabtoolQA00570VHF_A37151_UIValue
        {
            get { return this.radInfoLabtoolQA00570VHF_A37151.Value; }
            set { this.radInfoLabtoolQA00570VHF_A37151.Value = value; }
        }
        public bool RadInfoLabtoolQA00570VHF_A37151_Applicable
        {
            get { return radInfoLabtoolQA00570VHF_A37151.Applicable; }
            set { radInfoLabtoolQA00570VHF_A37151.Applicable = value; }
        }
        public bool RadInfoLabtoolQA00570VHF_A37151_Valid
        {
            get { return radInfoLabtoolQA00570VHF_A37151.Valid; }
            set { radInfoLabtoolQA00570VHF_A37151.Valid = value; }
        }
        /// <summary>
        /// Visible is forwarded both ways for QA00570VHF, and this class applies no rule against
        /// the hidden flags when it is set.
        /// </summary>
        public bool RadInfoLabtoolQA00570VHF_A37151_Visible
        {
            get { return radInfoLabtoolQA00570VHF_A37151.Visible; }
            set { radInfoLabtoolQA00570VHF_A37151.Visible = value; }
        }
        #endregion
    }
}
