using System;
using AcpBusinessLayer;
using AcpFileHandlerLib;


namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public sealed partial class General : FeatureSection
    {
        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoDirectModeOffVoiceCommand_HiddenStatic { get => radErgoDirectModeOffVoiceCommand.HiddenStatic; set => radErgoDirectModeOffVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoDirectModeOffVoiceCommand_HiddenDynamic { get => radErgoDirectModeOffVoiceCommand.HiddenDynamic; set => radErgoDirectModeOffVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoDirectModeOffVoiceCommand_HasDiffs 
        {
            // The difference flag is read-only here, because this section never sets it and it
            // only reports what the field has already worked out.
            get => radErgoDirectModeOffVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoTxInhibitOnVoiceCommand.Value.
        /// </summary>
        public string RadErgoTxInhibitOnVoiceCommandValue
        {
            // This reads the field's current Value on every call and keeps no copy, so it always
            // matches RadErgoTxInhibitOnVoiceCommand_UIValue.
            get { return radErgoTxInhibitOnVoiceCommand.Value; }
            // The text goes straight to the field with no null, empty or length check in this
            // class, so any validation must happen in the field.
            set { radErgoTxInhibitOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoTxInhibitOnVoiceCommand refers to the business logic object and RadErgoTxInhibitOnVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoTxInhibitOnVoiceCommand
        {
            // This exposes the backing field itself, so callers can reach its state flags without
            // going through the wrappers below.
            get { return radErgoTxInhibitOnVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoTxInhibitOnVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoTxInhibitOnVoiceCommandValue, so the business
            // logic and the user interface share one value.
            get { return radErgoTxInhibitOnVoiceCommand.Value; }
            // Writing here has the same effect as writing RadErgoTxInhibitOnVoiceCommandValue,
            // because both setters assign the same Value.
            set { radErgoTxInhibitOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOnVoiceCommand_Applicable { get => radErgoTxInhibitOnVoiceCommand.Applicable; set => radErgoTxInhibitOnVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOnVoiceCommand_Valid { get => radErgoTxInhibitOnVoiceCommand.Valid; set => radErgoTxInhibitOnVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOnVoiceCommand_Visible { get => radErgoTxInhibitOnVoiceCommand.Visible; set => radErgoTxInhibitOnVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoTxInhibitOnVoiceCommand refers to the business logic object and RadErgoTxInhibitOnVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoTxInhibitOnVoiceCommand_Editable { get => radErgoTxInhibitOnVoiceCommand.Editable; set => radErgoTxInhibitOnVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoTxInhibitOnVoiceCommand_UILabel => radErgoTxInhibitOnVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoTxInhibitOnVoiceCommand_HiddenStatic { get => radErgoTxInhibitOnVoiceCommand.HiddenStatic; set => radErgoTxInhibitOnVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoTxInhibitOnVoiceCommand_HiddenDynamic { get => radErgoTxInhibitOnVoiceCommand.HiddenDynamic; set => radErgoTxInhibitOnVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoTxInhibitOnVoiceCommand_HasDiffs 
        {
            // This only reads the field's difference flag and adds no logic of its own.
            get => radErgoTxInhibitOnVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoTxInhibitOffVoiceCommand.Value.
        /// </summary>
        public string RadErgoTxInhibitOffVoiceCommandValue
        {
            // This getter and RadErgoTxInhibitOffVoiceCommand_UIValue read the same Value, so the
            // two cannot disagree.
            get { return radErgoTxInhibitOffVoiceCommand.Value; }
            // No check is done before assigning, so null or empty text reaches the field exactly
            // as given.
            set { radErgoTxInhibitOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoTxInhibitOffVoiceCommand refers to the business logic object and RadErgoTxInhibitOffVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoTxInhibitOffVoiceCommand
        {
            // This hands out the backing field so that callers can reach all of its state in one
            // place.
            get { return radErgoTxInhibitOffVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoTxInhibitOffVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoTxInhibitOffVoiceCommandValue, so there is no
            // separate copy for the user interface.
            get { return radErgoTxInhibitOffVoiceCommand.Value; }
            // This has the same effect as the business logic setter, because both write the same
            // Value.
            set { radErgoTxInhibitOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOffVoiceCommand_Applicable { get => radErgoTxInhibitOffVoiceCommand.Applicable; set => radErgoTxInhibitOffVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOffVoiceCommand_Valid { get => radErgoTxInhibitOffVoiceCommand.Valid; set => radErgoTxInhibitOffVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoTxInhibitOffVoiceCommand_Visible { get => radErgoTxInhibitOffVoiceCommand.Visible; set => radErgoTxInhibitOffVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoTxInhibitOffVoiceCommand refers to the business logic object and RadErgoTxInhibitOffVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoTxInhibitOffVoiceCommand_Editable { get => radErgoTxInhibitOffVoiceCommand.Editable; set => radErgoTxInhibitOffVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoTxInhibitOffVoiceCommand_UILabel => radErgoTxInhibitOffVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoTxInhibitOffVoiceCommand_HiddenStatic { get => radErgoTxInhibitOffVoiceCommand.HiddenStatic; set => radErgoTxInhibitOffVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoTxInhibitOffVoiceCommand_HiddenDynamic { get => radErgoTxInhibitOffVoiceCommand.HiddenDynamic; set => radErgoTxInhibitOffVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoTxInhibitOffVoiceCommand_HasDiffs 
        {
            // The difference state is only read here, and no setter exists in this section.
            get => radErgoTxInhibitOffVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoEmergencyOnVoiceCommand.Value.
        /// </summary>
        public string RadErgoEmergencyOnVoiceCommandValue
        {
            // This getter shares its Value with RadErgoEmergencyOnVoiceCommand_UIValue, so a
            // change through either one shows up in both.
            get { return radErgoEmergencyOnVoiceCommand.Value; }
            // The text is passed through unchanged, so any rules on empty or null text belong to
            // the field.
            set { radErgoEmergencyOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoEmergencyOnVoiceCommand refers to the business logic object and RadErgoEmergencyOnVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoEmergencyOnVoiceCommand
        {
            // This exposes the backing field for callers that need more than the plain text.
            get { return radErgoEmergencyOnVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoEmergencyOnVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoEmergencyOnVoiceCommandValue.
            get { return radErgoEmergencyOnVoiceCommand.Value; }
            // This setter and the business logic setter assign the same Value, so the last write
            // wins.
            set { radErgoEmergencyOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoEmergencyOnVoiceCommand_Applicable { get => radErgoEmergencyOnVoiceCommand.Applicable; set => radErgoEmergencyOnVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoEmergencyOnVoiceCommand_Valid { get => radErgoEmergencyOnVoiceCommand.Valid; set => radErgoEmergencyOnVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoEmergencyOnVoiceCommand_Visible { get => radErgoEmergencyOnVoiceCommand.Visible; set => radErgoEmergencyOnVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoEmergencyOnVoiceCommand refers to the business logic object and RadErgoEmergencyOnVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoEmergencyOnVoiceCommand_Editable { get => radErgoEmergencyOnVoiceCommand.Editable; set => radErgoEmergencyOnVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoEmergencyOnVoiceCommand_UILabel => radErgoEmergencyOnVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoEmergencyOnVoiceCommand_HiddenStatic { get => radErgoEmergencyOnVoiceCommand.HiddenStatic; set => radErgoEmergencyOnVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoEmergencyOnVoiceCommand_HiddenDynamic { get => radErgoEmergencyOnVoiceCommand.HiddenDynamic; set => radErgoEmergencyOnVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoEmergencyOnVoiceCommand_HasDiffs 
        {
            // This only reads the field's difference flag and never changes it.
            get => radErgoEmergencyOnVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoInCallUserAlertOnVoiceCommand.Value.
        /// </summary>
        public string RadErgoInCallUserAlertOnVoiceCommandValue
        {
            // This getter shares its Value with RadErgoInCallUserAlertOnVoiceCommand_UIValue.
            get { return radErgoInCallUserAlertOnVoiceCommand.Value; }
            // The text is assigned without any check in this class.
            set { radErgoInCallUserAlertOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoInCallUserAlertOnVoiceCommand refers to the business logic object and RadErgoInCallUserAlertOnVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoInCallUserAlertOnVoiceCommand
        {
            // This exposes the backing field itself, so its flags can be reached directly.
            get { return radErgoInCallUserAlertOnVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoInCallUserAlertOnVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoInCallUserAlertOnVoiceCommandValue, with no
            // separate copy for the user interface.
            get { return radErgoInCallUserAlertOnVoiceCommand.Value; }
            // This has the same effect as the business logic setter, so the last write wins.
            set { radErgoInCallUserAlertOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOnVoiceCommand_Applicable { get => radErgoInCallUserAlertOnVoiceCommand.Applicable; set => radErgoInCallUserAlertOnVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOnVoiceCommand_Valid { get => radErgoInCallUserAlertOnVoiceCommand.Valid; set => radErgoInCallUserAlertOnVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOnVoiceCommand_Visible { get => radErgoInCallUserAlertOnVoiceCommand.Visible; set => radErgoInCallUserAlertOnVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoInCallUserAlertOnVoiceCommand refers to the business logic object and RadErgoInCallUserAlertOnVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoInCallUserAlertOnVoiceCommand_Editable { get => radErgoInCallUserAlertOnVoiceCommand.Editable; set => radErgoInCallUserAlertOnVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoInCallUserAlertOnVoiceCommand_UILabel => radErgoInCallUserAlertOnVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoInCallUserAlertOnVoiceCommand_HiddenStatic { get => radErgoInCallUserAlertOnVoiceCommand.HiddenStatic; set => radErgoInCallUserAlertOnVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoInCallUserAlertOnVoiceCommand_HiddenDynamic { get => radErgoInCallUserAlertOnVoiceCommand.HiddenDynamic; set => radErgoInCallUserAlertOnVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoInCallUserAlertOnVoiceCommand_HasDiffs 
        {
            // The difference state is read-only at this level.
            get => radErgoInCallUserAlertOnVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoInCallUserAlertOffVoiceCommand.Value.
        /// </summary>
        public string RadErgoInCallUserAlertOffVoiceCommandValue
        {
            // This getter shares its Value with RadErgoInCallUserAlertOffVoiceCommand_UIValue.
            get { return radErgoInCallUserAlertOffVoiceCommand.Value; }
            // The text is passed through unchanged, so checks on null or empty text belong to the
            // field.
            set { radErgoInCallUserAlertOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoInCallUserAlertOffVoiceCommand refers to the business logic object and RadErgoInCallUserAlertOffVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoInCallUserAlertOffVoiceCommand
        {
            // This exposes the backing field for callers that need its state flags.
            get { return radErgoInCallUserAlertOffVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoInCallUserAlertOffVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoInCallUserAlertOffVoiceCommandValue.
            get { return radErgoInCallUserAlertOffVoiceCommand.Value; }
            // This writes the same Value as the business logic setter, so either path changes both
            // views.
            set { radErgoInCallUserAlertOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOffVoiceCommand_Applicable { get => radErgoInCallUserAlertOffVoiceCommand.Applicable; set => radErgoInCallUserAlertOffVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOffVoiceCommand_Valid { get => radErgoInCallUserAlertOffVoiceCommand.Valid; set => radErgoInCallUserAlertOffVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoInCallUserAlertOffVoiceCommand_Visible { get => radErgoInCallUserAlertOffVoiceCommand.Visible; set => radErgoInCallUserAlertOffVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoInCallUserAlertOffVoiceCommand refers to the business logic object and RadErgoInCallUserAlertOffVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoInCallUserAlertOffVoiceCommand_Editable { get => radErgoInCallUserAlertOffVoiceCommand.Editable; set => radErgoInCallUserAlertOffVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoInCallUserAlertOffVoiceCommand_UILabel => radErgoInCallUserAlertOffVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoInCallUserAlertOffVoiceCommand_HiddenStatic { get => radErgoInCallUserAlertOffVoiceCommand.HiddenStatic; set => radErgoInCallUserAlertOffVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoInCallUserAlertOffVoiceCommand_HiddenDynamic { get => radErgoInCallUserAlertOffVoiceCommand.HiddenDynamic; set => radErgoInCallUserAlertOffVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoInCallUserAlertOffVoiceCommand_HasDiffs 
        {
            // This only reads the field's difference flag and adds no logic of its own.
            get => radErgoInCallUserAlertOffVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoSecureTxSelectOnVoiceCommand.Value.
        /// </summary>
        public string RadErgoSecureTxSelectOnVoiceCommandValue
        {
            // This getter shares its Value with RadErgoSecureTxSelectOnVoiceCommand_UIValue.
            get { return radErgoSecureTxSelectOnVoiceCommand.Value; }
            // No check is done before assigning, so the field receives the text exactly as given.
            set { radErgoSecureTxSelectOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoSecureTxSelectOnVoiceCommand refers to the business logic object and RadErgoSecureTxSelectOnVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoSecureTxSelectOnVoiceCommand
        {
            // This exposes the backing field itself, so callers can reach its flags directly.
            get { return radErgoSecureTxSelectOnVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoSecureTxSelectOnVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoSecureTxSelectOnVoiceCommandValue.
            get { return radErgoSecureTxSelectOnVoiceCommand.Value; }
            // This has the same effect as the business logic setter, so the last write wins.
            set { radErgoSecureTxSelectOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOnVoiceCommand_Applicable { get => radErgoSecureTxSelectOnVoiceCommand.Applicable; set => radErgoSecureTxSelectOnVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOnVoiceCommand_Valid { get => radErgoSecureTxSelectOnVoiceCommand.Valid; set => radErgoSecureTxSelectOnVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOnVoiceCommand_Visible { get => radErgoSecureTxSelectOnVoiceCommand.Visible; set => radErgoSecureTxSelectOnVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoSecureTxSelectOnVoiceCommand refers to the business logic object and RadErgoSecureTxSelectOnVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoSecureTxSelectOnVoiceCommand_Editable { get => radErgoSecureTxSelectOnVoiceCommand.Editable; set => radErgoSecureTxSelectOnVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoSecureTxSelectOnVoiceCommand_UILabel => radErgoSecureTxSelectOnVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoSecureTxSelectOnVoiceCommand_HiddenStatic { get => radErgoSecureTxSelectOnVoiceCommand.HiddenStatic; set => radErgoSecureTxSelectOnVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoSecureTxSelectOnVoiceCommand_HiddenDynamic { get => radErgoSecureTxSelectOnVoiceCommand.HiddenDynamic; set => radErgoSecureTxSelectOnVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoSecureTxSelectOnVoiceCommand_HasDiffs 
        {
            // The difference state is only read here and is never set from this section.
            get => radErgoSecureTxSelectOnVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoSecureTxSelectOffVoiceCommand.Value.
        /// </summary>
        public string RadErgoSecureTxSelectOffVoiceCommandValue
        {
            // This getter shares its Value with RadErgoSecureTxSelectOffVoiceCommand_UIValue.
            get { return radErgoSecureTxSelectOffVoiceCommand.Value; }
            // The text is passed through unchanged, so any validation happens in the field.
            set { radErgoSecureTxSelectOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoSecureTxSelectOffVoiceCommand refers to the business logic object and RadErgoSecureTxSelectOffVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoSecureTxSelectOffVoiceCommand
        {
            // This exposes the backing field for callers that need more than the plain text.
            get { return radErgoSecureTxSelectOffVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoSecureTxSelectOffVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoSecureTxSelectOffVoiceCommandValue.
            get { return radErgoSecureTxSelectOffVoiceCommand.Value; }
            // This writes the same Value as the business logic setter, so either path changes both
            // views.
            set { radErgoSecureTxSelectOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOffVoiceCommand_Applicable { get => radErgoSecureTxSelectOffVoiceCommand.Applicable; set => radErgoSecureTxSelectOffVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOffVoiceCommand_Valid { get => radErgoSecureTxSelectOffVoiceCommand.Valid; set => radErgoSecureTxSelectOffVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoSecureTxSelectOffVoiceCommand_Visible { get => radErgoSecureTxSelectOffVoiceCommand.Visible; set => radErgoSecureTxSelectOffVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoSecureTxSelectOffVoiceCommand refers to the business logic object and RadErgoSecureTxSelectOffVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoSecureTxSelectOffVoiceCommand_Editable { get => radErgoSecureTxSelectOffVoiceCommand.Editable; set => radErgoSecureTxSelectOffVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoSecureTxSelectOffVoiceCommand_UILabel => radErgoSecureTxSelectOffVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoSecureTxSelectOffVoiceCommand_HiddenStatic { get => radErgoSecureTxSelectOffVoiceCommand.HiddenStatic; set => radErgoSecureTxSelectOffVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoSecureTxSelectOffVoiceCommand_HiddenDynamic { get => radErgoSecureTxSelectOffVoiceCommand.HiddenDynamic; set => radErgoSecureTxSelectOffVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoSecureTxSelectOffVoiceCommand_HasDiffs 
        {
            // This only reads the field's difference flag and never changes it.
            get => radErgoSecureTxSelectOffVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoKeyPadControlsLockOnVoiceCommand.Value.
        /// </summary>
        public string RadErgoKeyPadControlsLockOnVoiceCommandValue
        {
            // This getter shares its Value with RadErgoKeyPadControlsLockOnVoiceCommand_UIValue.
            get { return radErgoKeyPadControlsLockOnVoiceCommand.Value; }
            // No check is done before assigning, so null or empty text reaches the field exactly
            // as given.
            set { radErgoKeyPadControlsLockOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoKeyPadControlsLockOnVoiceCommand refers to the business logic object and RadErgoKeyPadControlsLockOnVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoKeyPadControlsLockOnVoiceCommand
        {
            // This exposes the backing field itself, so its flags can be reached directly.
            get { return radErgoKeyPadControlsLockOnVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoKeyPadControlsLockOnVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoKeyPadControlsLockOnVoiceCommandValue, with no
            // separate copy for the user interface.
            get { return radErgoKeyPadControlsLockOnVoiceCommand.Value; }
            // This has the same effect as the business logic setter, so the last write wins.
            set { radErgoKeyPadControlsLockOnVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOnVoiceCommand_Applicable { get => radErgoKeyPadControlsLockOnVoiceCommand.Applicable; set => radErgoKeyPadControlsLockOnVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOnVoiceCommand_Valid { get => radErgoKeyPadControlsLockOnVoiceCommand.Valid; set => radErgoKeyPadControlsLockOnVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOnVoiceCommand_Visible { get => radErgoKeyPadControlsLockOnVoiceCommand.Visible; set => radErgoKeyPadControlsLockOnVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoKeyPadControlsLockOnVoiceCommand refers to the business logic object and RadErgoKeyPadControlsLockOnVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoKeyPadControlsLockOnVoiceCommand_Editable { get => radErgoKeyPadControlsLockOnVoiceCommand.Editable; set => radErgoKeyPadControlsLockOnVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoKeyPadControlsLockOnVoiceCommand_UILabel => radErgoKeyPadControlsLockOnVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoKeyPadControlsLockOnVoiceCommand_HiddenStatic { get => radErgoKeyPadControlsLockOnVoiceCommand.HiddenStatic; set => radErgoKeyPadControlsLockOnVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoKeyPadControlsLockOnVoiceCommand_HiddenDynamic { get => radErgoKeyPadControlsLockOnVoiceCommand.HiddenDynamic; set => radErgoKeyPadControlsLockOnVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOnVoiceCommand_HasDiffs 
        {
            // The difference state is read-only at this level.
            get => radErgoKeyPadControlsLockOnVoiceCommand._HasDiffs;
        }

        /// <summary>
        /// This is the Business Logic Level access object and refers to the Field object user interface value. 
        /// When this object value is to be changed a set must be used where the value is passed to radErgoKeyPadControlsLockOffVoiceCommand.Value.
        /// </summary>
        public string RadErgoKeyPadControlsLockOffVoiceCommandValue
        {
            // This getter shares its Value with RadErgoKeyPadControlsLockOffVoiceCommand_UIValue.
            get { return radErgoKeyPadControlsLockOffVoiceCommand.Value; }
            // The text is passed through unchanged, so checks on null or empty text belong to the
            // field.
            set { radErgoKeyPadControlsLockOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is the Business Logic type level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoKeyPadControlsLockOffVoiceCommand refers to the business logic object and RadErgoKeyPadControlsLockOffVoiceCommand Value refers to the field object.
        /// </summary>
        public AcpField<string> RadErgoKeyPadControlsLockOffVoiceCommand
        {
            // This exposes the backing field for callers that need its state flags.
            get { return radErgoKeyPadControlsLockOffVoiceCommand; }
        }

        /// <summary>
        /// This is the user interface level access object that gets the field object value where passed via a call to the Get operator. In addition the field object value can
        /// be set by calling the set operator with a string parameter.
        /// </summary>
        public string RadErgoKeyPadControlsLockOffVoiceCommand_UIValue
        {
            // This reads the same Value as RadErgoKeyPadControlsLockOffVoiceCommandValue.
            get { return radErgoKeyPadControlsLockOffVoiceCommand.Value; }
            // This writes the same Value as the business logic setter, so either path changes both
            // views.
            set { radErgoKeyPadControlsLockOffVoiceCommand.Value = value; }
        }

        /// <summary>
        /// This is a Business logic property used to determine whether a field object is applicable.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOffVoiceCommand_Applicable { get => radErgoKeyPadControlsLockOffVoiceCommand.Applicable; set => radErgoKeyPadControlsLockOffVoiceCommand.Applicable = value;}

        /// <summary>
        /// This is a Business logic dynamic field object property used to determine whether a field object is valid.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOffVoiceCommand_Valid { get => radErgoKeyPadControlsLockOffVoiceCommand.Valid; set => radErgoKeyPadControlsLockOffVoiceCommand.Valid = value;}

        /// <summary>
        /// This is a Business logic field object property used to determine visibility of a business logic field object.  if yes => a return value of true will be returned, where no
        /// a return value of false will be returned.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOffVoiceCommand_Visible { get => radErgoKeyPadControlsLockOffVoiceCommand.Visible; set => radErgoKeyPadControlsLockOffVoiceCommand.Visible = value;}

        /// <summary>
        /// This is the Business Logic Level access routine. This refers to the field object where the developer has created a business logic object associated with 
        /// that field.  In this case radErgoKeyPadControlsLockOffVoiceCommand refers to the business logic object and RadErgoKeyPadControlsLockOffVoiceCommand_Editable refers to a Boolean object.
        /// A value of true indicates the field can be modified within the user interface
        /// </summary>
        public bool RadErgoKeyPadControlsLockOffVoiceCommand_Editable { get => radErgoKeyPadControlsLockOffVoiceCommand.Editable; set => radErgoKeyPadControlsLockOffVoiceCommand.Editable = value;}

        /// <summary>
        /// The Business logic level Get callout to access the UI name of the field object.
        /// </summary>
        internal string radErgoKeyPadControlsLockOffVoiceCommand_UILabel => radErgoKeyPadControlsLockOffVoiceCommand.UIName;

        /// <summary>
        /// This is the Business Logic Level access property for the static hidden state of the field object.
        /// </summary>
        internal bool RadErgoKeyPadControlsLockOffVoiceCommand_HiddenStatic { get => radErgoKeyPadControlsLockOffVoiceCommand.HiddenStatic; set => radErgoKeyPadControlsLockOffVoiceCommand.HiddenStatic = value;}
        /// <summary>
        /// This is the Business Logic Level access property for the dynamic hidden state of the field object.
        /// </summary>
        internal bool RadErgoKeyPadControlsLockOffVoiceCommand_HiddenDynamic { get => radErgoKeyPadControlsLockOffVoiceCommand.HiddenDynamic; set => radErgoKeyPadControlsLockOffVoiceCommand.HiddenDynamic = value;}
        /// <summary>
        /// This is the business logic level access object of type bool, returns whether the field object has differences.
        /// </summary>
        public bool RadErgoKeyPadControlsLockOffVoiceCommand_HasDiffs 
        {
            // This only reads the field's difference flag and adds no logic of its own.
            get => radErgoKeyPadControlsLockOffVoiceCommand._HasDiffs;
        }
    }
}
