namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SeldeTro;
    using AcpBusinessLayer;
    using CommonResources;

    /// <summary>
    /// User information and passwords of the radio: the radio alias, the soft ID user name, the
    /// radio lock and its password, the PIN, the tactical inhibit and the user login.
    /// </summary>
    [Serializable]
    public class UserInformationAndPasswords : FeatureSection
    {
        #region ACP GENERATED FIELD DECLARATIONS
        private AcpField<bool> radWideUserInformationAndPasswordsTacticalInhibitEnable_A34405;
        private AcpField<string> radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395;
        private AcpField<bool> radWideUserInformationandPasswordsRadioAliasEnable_A8830;
        private AcpField<string> radWideUserInformationandPasswordsRadioAlias_A8829;
        private AcpFieldX<string, string> radWideUserInformationandPasswordsSoftIDUsername_A9169;
        private AcpSimpleRangeField radWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;
        private AcpField<bool> radWideUserInformationandPasswordsRadioLock_A8836;
        private AcpField<bool> radWideUserInformationandPasswordsMandatoryPassword_A8461;
        private AcpSimpleRangeField radWideUserInformationandPasswordsMaximumPasswordLength_A8477;
        private AcpField<string> radWideUserInformationandPasswordsUnlockPassword_A8690;
        private AcpSimpleRangeField radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582;
        private AcpField<bool> radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583;
        private AcpField<string> radWideUserInformationandPasswordsProtectedZonePassword_A8766;
        private AcpField<string> radWideUserInformationandPasswordsPIN_A8705;
        private AcpField<string> radWideUserInformationandPINPassword_41303;
        private AcpField<string> radWideUserInformationandPINPasswordPart2_41304;
        private AcpField<bool> radWideUserInformationandUserLoginUnitIDEnable_41305;
        private AcpField<string> radWideUserInformationandUserLoginUnitID_41306;
        private AcpField<int> radWideUserInformationandUserLoginUnitIDTextSize_41309;
        private AcpListField radWideUserInformationandCachedCredentialsUserLoginMode_41307;
        private AcpListField radWideUserInformationandPasswordsUserLoginAuthenticationType_A44926;
        private AcpField<bool> radWideUserinfoPassRequiredForSiren_A36533;
        private AcpField<bool> radWideConventionalDynamicIDWithPassword_A43705;
        #endregion

        public UserInformationAndPasswords(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        protected UserInformationAndPasswords(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Methods in Base Class - FeatureSection

        public override void Init()
        {
            foreach (string name in FieldNames)
            {
                CreateField(name);
            }
            SetIdentity();
        }

        /// <summary>
        /// During a drop only the fields named in producerFields are built again; the others keep
        /// the instance they have.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                foreach (string name in FieldNames)
                {
                    if (producerFields.Contains(name))
                    {
                        CreateField(name);
                    }
                }
            }
            SetIdentity();
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            this.radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395.IsApplicable = RadioWideConstraints.ConTacticalInhibitEnabled;
            this.radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395.IsValid = RadioWideConstraints.ConEncodePasswordLength;
            this.radWideUserInformationandPasswordsRadioAlias_A8829.IsApplicable = RadioWideConstraints.ConDependOnRadWideMultiRadSysAndRadWideHhchCapblAndRadWideRadioIdAliasEn;
            this.radWideUserInformationandPasswordsSoftIDUsername_A9169.IsValid = RadioWideConstraints.ConSoftIDUsernameTextSizeValid;
            this.radWideUserInformationandPasswordsRadioLock_A8836.IsValid = RadioWideConstraints.ConTacticalInhibitEnabledForRadioLock;
            this.radWideUserInformationandPasswordsRadioLock_A8836.ValueSetter = RadioWideConstraints.conEnableRadioLockValueSetter;
            this.radWideUserInformationandPasswordsMandatoryPassword_A8461.IsApplicable = RadioWideConstraints.conRadLockisEnForPasswordRequired;
            this.radWideUserInformationandPasswordsMaximumPasswordLength_A8477.IsApplicable = RadioWideConstraints.conRadLockisEnForPasswordRequired;
            this.radWideUserInformationandPasswordsMaximumPasswordLength_A8477.IsValid = RadioWideConstraints.conSetRadioLockPasswordLengthBasedOnPCIValidity;
            this.radWideUserInformationandPasswordsUnlockPassword_A8690.IsApplicable = RadioWideConstraints.conRadLockisEnForPasswordRequired;
            this.radWideUserInformationandPasswordsUnlockPassword_A8690.IsValid = RadioWideConstraints.conSetRadioLockPasswordValidity;
            this.radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582.IsApplicable = RadioWideConstraints.conEnableRadioLockAttemptsAllowed;
            this.radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583.IsApplicable = RadioWideConstraints.conEnableRadioLockForceChangePassword;
            this.radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583.IsEditable = RadioWideConstraints.conEnableForceChangePassword;
            this.radWideUserInformationandPINPassword_41303.ValueSetter = RadioWideConstraints.conPINPasswordValueSetter;
            this.radWideUserInformationandPINPassword_41303.IsValid = RadioWideConstraints.conPINPasswordInputValidity;
            this.radWideUserInformationandUserLoginUnitID_41306.IsEditable = RadioWideConstraints.ConIsUerLoginUnitIDEditable;
            this.radWideUserInformationandUserLoginUnitID_41306.IsApplicable = RadioWideConstraints.ConIsUerLoginUnitIDApplicable;
            this.radWideUserInformationandUserLoginUnitID_41306.IsValid = RadioWideConstraints.ConIsUserLoginUnitIDValid;
            this.radWideUserInformationandPasswordsUserLoginAuthenticationType_A44926.IsIndexValid = new SeldeTro.ListItemStateConstraint(RadioWideConstraints.ConUserLoginAuthenticationValid);
        }

        public override void SetupDependencies()
        {
            this.radWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(this.radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395);
            this.radWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(this.radWideUserInformationandPasswordsRadioLock_A8836);
            this.radWideUserInformationandPasswordsRadioAliasEnable_A8830.AddDependentObject(this.radWideUserInformationandPasswordsRadioAlias_A8829);
            this.radWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.AddDependentObject(this.radWideUserInformationandPasswordsSoftIDUsername_A9169);
            this.radWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(this.radWideUserInformationandPasswordsMandatoryPassword_A8461);
            this.radWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(this.radWideUserInformationandPasswordsMaximumPasswordLength_A8477);
            this.radWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(this.radWideUserInformationandPasswordsUnlockPassword_A8690);
            this.radWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(this.radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582);
            this.radWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(this.radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583);
            this.radWideUserInformationandPasswordsMaximumPasswordLength_A8477.AddDependentObject(this.radWideUserInformationandPasswordsUnlockPassword_A8690);
            this.radWideUserInformationandPasswordsMaximumPasswordLength_A8477.AddDependentObject(this.radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395);
            this.radWideUserInformationandUserLoginUnitIDEnable_41305.AddDependentObject(this.radWideUserInformationandUserLoginUnitID_41306);
            this.radWideUserInformationandUserLoginUnitIDTextSize_41309.AddDependentObject(this.radWideUserInformationandUserLoginUnitID_41306);
        }
        #endregion

        #region Field construction

        private static readonly string[] FieldNames =
        {
            "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405",
            "RadWideUserInformationandPasswordsRadioAliasEnable_A8830",
            "RadWideUserInformationandPasswordsMaximumPasswordLength_A8477",
            "RadWideUserInformationandPasswordsMandatoryPassword_A8461",
            "RadWideUserInformationandPasswordsRadioLock_A8836",
            "RadWideUserInformationandPasswordsRadioAlias_A8829",
            "RadWideUserInformationandCachedCredentialsUserLoginMode_41307",
            "RadWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582",
            "RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583",
            "RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926",
            "RadWideUserinfoPassRequiredForSiren_A36533",
            "RadWideConventionalDynamicIDWithPassword_A43705",
            "RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395",
            "RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453",
            "RadWideUserInformationandPasswordsSoftIDUsername_A9169",
            "RadWideUserInformationandPasswordsUnlockPassword_A8690",
            "RadWideUserInformationandPasswordsProtectedZonePassword_A8766",
            "RadWideUserInformationandPasswordsPIN_A8705",
            "RadWideUserInformationandPINPassword_41303",
            "RadWideUserInformationandPINPasswordPart2_41304",
            "RadWideUserInformationandUserLoginUnitIDEnable_41305",
            "RadWideUserInformationandUserLoginUnitIDTextSize_41309",
            "RadWideUserInformationandUserLoginUnitID_41306"
        };

        /// <summary>
        /// Builds one field. The transfer order follows the order of FieldNames, which is the order
        /// in which the radio's data carries them.
        /// </summary>
        private void CreateField(string name)
        {
            AcpFieldBase field;
            switch (name)
            {
                case "RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405":
                    field = radWideUserInformationAndPasswordsTacticalInhibitEnable_A34405 = new AcpField<bool>(false, this, name, AcgResources.ID_TACTICALINHIBITENABLE);
                    break;
                case "RadWideUserInformationandPasswordsRadioAliasEnable_A8830":
                    field = radWideUserInformationandPasswordsRadioAliasEnable_A8830 = new AcpField<bool>(false, this, name, AcgResources.ID_USERINFORMATIONRADIOALIASENABLE);
                    break;
                case "RadWideUserInformationandPasswordsMaximumPasswordLength_A8477":
                    // Lengths above 8 need the ten digit password capability of the labtool.
                    field = radWideUserInformationandPasswordsMaximumPasswordLength_A8477 = new AcpSimpleRangeField(8, this, name, AcgResources.ID_RADIOLOCKMAXIMUMPASSWORDLENGTH, 4, 10, null, null, 0, 1);
                    radWideUserInformationandPasswordsMaximumPasswordLength_A8477.ShowHexValue = false;
                    break;
                case "RadWideUserInformationandPasswordsMandatoryPassword_A8461":
                    field = radWideUserInformationandPasswordsMandatoryPassword_A8461 = new AcpField<bool>(false, this, name, AcgResources.ID_RADIOLOCKMANDATORYPASSWORD);
                    break;
                case "RadWideUserInformationandPasswordsRadioLock_A8836":
                    field = radWideUserInformationandPasswordsRadioLock_A8836 = new AcpField<bool>(false, this, name, AcgResources.ID_RADIOLOCKENABLE);
                    break;
                case "RadWideUserInformationandPasswordsRadioAlias_A8829":
                    field = radWideUserInformationandPasswordsRadioAlias_A8829 = new AcpStringField(string.Empty, this, name, AcgResources.ID_USERINFORMATIONRADIOALIAS, 17);
                    break;
                case "RadWideUserInformationandCachedCredentialsUserLoginMode_41307":
                    field = radWideUserInformationandCachedCredentialsUserLoginMode_41307 = new AcpListField(RadWideUserInformationandCachedCredentialsUserLoginMode_41307_Lov.LastMode, this, name, AcgResources.ID_CACHEDCREDENTIALSUSERLOGINMODE, new string[] { AcgResources.ID_LASTMODE, AcgResources.ID_LEGACY, AcgResources.ID_USERAUTHENTICATION });
                    break;
                case "RadWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582":
                    // Three bits hold the count; 0 is taken as the default of 3.
                    field = radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582 = new AcpSimpleRangeField(3, this, name, AcgResources.ID_RADIOLOCKATTEMPTSALLOWED, 0, 7, null, null, 0, 1);
                    radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582.ShowHexValue = false;
                    break;
                case "RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583":
                    field = radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583 = new AcpField<bool>(false, this, name, AcgResources.ID_RADIOLOCKFORCECHANGEPASSWORD);
                    break;
                case "RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926":
                    field = radWideUserInformationandPasswordsUserLoginAuthenticationType_A44926 = new AcpListField(RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926_Lov.UserIdPassword, this, name, AcgResources.ID_USERLOGINAUTHENTICATIONTYPE, new string[] { AcgResources.ID_USERIDPASSWORD, AcgResources.ID_DEVICECERTIFICATE });
                    break;
                case "RadWideUserinfoPassRequiredForSiren_A36533":
                    field = radWideUserinfoPassRequiredForSiren_A36533 = new AcpField<bool>(false, this, name, AcgResources.ID_PASSWORDREQUIREDFORSIREN);
                    break;
                case "RadWideConventionalDynamicIDWithPassword_A43705":
                    field = radWideConventionalDynamicIDWithPassword_A43705 = new AcpField<bool>(false, this, name, AcgResources.ID_CONVENTIONALDYNAMICIDWITHPASSWORD);
                    break;
                case "RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395":
                    field = radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395 = new AcpStringField(string.Empty, this, name, AcgResources.ID_TACTICALINHIBITENCODEPASSWORD, 10);
                    break;
                case "RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453":
                    field = radWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453 = new AcpSimpleRangeField(8, this, name, AcgResources.ID_SOFTIDUSERNAMEDISPLAYTEXTSIZE, 1, 8, null, null, 0, 1);
                    radWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.ShowHexValue = false;
                    break;
                case "RadWideUserInformationandPasswordsSoftIDUsername_A9169":
                    field = radWideUserInformationandPasswordsSoftIDUsername_A9169 = new AcpFieldX<string, string>(string.Empty, new UnpackNonListStringStripBlanksAndpackStringToMaxLength8AsChars(this), this, name, AcgResources.ID_SOFTIDUSERNAME);
                    break;
                case "RadWideUserInformationandPasswordsUnlockPassword_A8690":
                    field = radWideUserInformationandPasswordsUnlockPassword_A8690 = new AcpStringField(string.Empty, this, name, AcgResources.ID_RADIOLOCKUNLOCKPASSWORD, 10);
                    break;
                case "RadWideUserInformationandPasswordsProtectedZonePassword_A8766":
                    field = radWideUserInformationandPasswordsProtectedZonePassword_A8766 = new AcpStringField(string.Empty, this, name, AcgResources.ID_PROTECTEDZONEPASSWORD, 10);
                    break;
                case "RadWideUserInformationandPasswordsPIN_A8705":
                    field = radWideUserInformationandPasswordsPIN_A8705 = new AcpStringField(string.Empty, this, name, AcgResources.ID_PIN, 10);
                    break;
                case "RadWideUserInformationandPINPassword_41303":
                    // Stored encrypted, as its rule decrypts it (its default too): an empty password
                    field = radWideUserInformationandPINPassword_41303 = new AcpStringField(Pritatro.CommonCPS.Common.CommonUtility.AESCryptoUtil.AESEncryptWithDefKey(string.Empty), this, name, AcgResources.ID_PINPASSWORD, 100);
                    break;
                case "RadWideUserInformationandPINPasswordPart2_41304":
                    field = radWideUserInformationandPINPasswordPart2_41304 = new AcpStringField(string.Empty, this, name, AcgResources.ID_PINPASSWORDPART2, 10);
                    break;
                case "RadWideUserInformationandUserLoginUnitIDEnable_41305":
                    field = radWideUserInformationandUserLoginUnitIDEnable_41305 = new AcpField<bool>(false, this, name, AcgResources.ID_USERLOGINUNITIDENABLE);
                    break;
                case "RadWideUserInformationandUserLoginUnitIDTextSize_41309":
                    field = radWideUserInformationandUserLoginUnitIDTextSize_41309 = new AcpField<int>(8, this, name, AcgResources.ID_USERLOGINUNITIDTEXTSIZE);
                    break;
                default:
                    field = radWideUserInformationandUserLoginUnitID_41306 = new AcpStringField(string.Empty, this, name, AcgResources.ID_USERLOGINUNITID, 8);
                    break;
            }
            field.DifferentiatedUserView = DifferentiatedUserViewType.Visible;
            field.DataTransferOrder = Array.IndexOf(FieldNames, name) + 1;
        }

        private void SetIdentity()
        {
            this.FeatureSectionName = "User Information And Passwords";
            // RadioWide finds this section by Id 10102.
            this.Id = 10102;
            this.UIName = AcgResources.ID_USERINFORMATIONANDPASSWORDS;
            // After General and AlertTones, before Features, as RadioWide adds them.
            this.DataTransferOrder = 3;
        }
        #endregion

        #region Properties

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        public SecureWide.SecureWide RefSecureWide { get { return FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide; } }

        public AcpField<bool> RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405 { get { return radWideUserInformationAndPasswordsTacticalInhibitEnable_A34405; } }
        public AcpField<string> RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395 { get { return radWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395; } }
        public AcpField<bool> RadWideUserInformationandPasswordsRadioAliasEnable_A8830 { get { return radWideUserInformationandPasswordsRadioAliasEnable_A8830; } }
        public AcpField<string> RadWideUserInformationandPasswordsRadioAlias_A8829 { get { return radWideUserInformationandPasswordsRadioAlias_A8829; } }
        public AcpFieldX<string, string> RadWideUserInformationandPasswordsSoftIDUsername_A9169 { get { return radWideUserInformationandPasswordsSoftIDUsername_A9169; } }
        public AcpSimpleRangeField RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453 { get { return radWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453; } }
        public AcpField<bool> RadWideUserInformationandPasswordsRadioLock_A8836 { get { return radWideUserInformationandPasswordsRadioLock_A8836; } }
        public bool RadWideUserInformationandPasswordsRadioLock_A8836Value { get { return radWideUserInformationandPasswordsRadioLock_A8836.Value; } set { radWideUserInformationandPasswordsRadioLock_A8836.Value = value; } }
        public AcpField<bool> RadWideUserInformationandPasswordsMandatoryPassword_A8461 { get { return radWideUserInformationandPasswordsMandatoryPassword_A8461; } }
        public AcpSimpleRangeField RadWideUserInformationandPasswordsMaximumPasswordLength_A8477 { get { return radWideUserInformationandPasswordsMaximumPasswordLength_A8477; } }
        public AcpField<string> RadWideUserInformationandPasswordsUnlockPassword_A8690 { get { return radWideUserInformationandPasswordsUnlockPassword_A8690; } }
        public string RadWideUserInformationandPasswordsUnlockPassword_A8690Value { get { return radWideUserInformationandPasswordsUnlockPassword_A8690.Value; } set { radWideUserInformationandPasswordsUnlockPassword_A8690.Value = value; } }
        public AcpSimpleRangeField RadWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582 { get { return radWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582; } }
        public AcpField<bool> RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583 { get { return radWideUserInformationandPasswordsRadioLockForceChangePassword_A3583; } }
        public AcpField<string> RadWideUserInformationandPasswordsProtectedZonePassword_A8766 { get { return radWideUserInformationandPasswordsProtectedZonePassword_A8766; } }
        public AcpField<string> RadWideUserInformationandPasswordsPIN_A8705 { get { return radWideUserInformationandPasswordsPIN_A8705; } }
        public string RadWideUserInformationandPasswordsPIN_A8705Value { get { return radWideUserInformationandPasswordsPIN_A8705.Value; } set { radWideUserInformationandPasswordsPIN_A8705.Value = value; } }
        public AcpField<string> RadWideUserInformationandPINPassword_41303 { get { return radWideUserInformationandPINPassword_41303; } }
        public string RadWideUserInformationandPINPassword_41303Value { get { return radWideUserInformationandPINPassword_41303.Value; } set { radWideUserInformationandPINPassword_41303.Value = value; } }
        public AcpField<string> RadWideUserInformationandPINPasswordPart2_41304 { get { return radWideUserInformationandPINPasswordPart2_41304; } }
        public string RadWideUserInformationandPINPasswordPart2_41304Value { get { return radWideUserInformationandPINPasswordPart2_41304.Value; } set { radWideUserInformationandPINPasswordPart2_41304.Value = value; } }
        public AcpField<bool> RadWideUserInformationandUserLoginUnitIDEnable_41305 { get { return radWideUserInformationandUserLoginUnitIDEnable_41305; } }
        public AcpField<string> RadWideUserInformationandUserLoginUnitID_41306 { get { return radWideUserInformationandUserLoginUnitID_41306; } }
        public AcpField<int> RadWideUserInformationandUserLoginUnitIDTextSize_41309 { get { return radWideUserInformationandUserLoginUnitIDTextSize_41309; } }
        public AcpListField RadWideUserInformationandCachedCredentialsUserLoginMode_41307 { get { return radWideUserInformationandCachedCredentialsUserLoginMode_41307; } }
        public AcpListField RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926 { get { return radWideUserInformationandPasswordsUserLoginAuthenticationType_A44926; } }
        public AcpField<bool> RadWideUserinfoPassRequiredForSiren_A36533 { get { return radWideUserinfoPassRequiredForSiren_A36533; } }
        public AcpField<bool> RadWideConventionalDynamicIDWithPassword_A43705 { get { return radWideConventionalDynamicIDWithPassword_A43705; } }
        #endregion
    }
}
