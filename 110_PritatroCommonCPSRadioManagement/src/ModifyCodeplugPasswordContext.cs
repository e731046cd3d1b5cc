/*
 * Holds the state of a dialog that changes a codeplug password: the new password, a password to
 * check against, and a per-device switch, with ContextIsChanged recording that something was
 * altered. Setting NewRadioPassword calls the virtual ResetPasswordPolicy when the trimmed text is
 * empty and SetPasswordPolicy otherwise, then marks the context changed. Turning PasswordPerDevice
 * off calls the virtual ResetValue. The base hooks do nothing; ASTROModifyCodeplugPasswordContext
 * overrides ResetPasswordPolicy and ResetValue to clear its three enable flags, so switching
 * per-device off, or setting an empty password, turns those flags off.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;

    public class ModifyCodeplugPasswordContext : ContextBase
    {
        #region Fields 

        private bool contextIsChanged;
        private string newRadioPassword;
        private string oldPasswordForValidate;
        private bool passwordPerDevice;
        private RadioBase radio;

        #endregion Fields 

        #region Properties (10) 

        public bool ContextIsChanged
        {
            get
            {
                return this.contextIsChanged;
            }
            set
            {
                // This setter has no equality check, so every assignment raises a notification,
                // including setting true over true.
                this.contextIsChanged = value;
                this.RaisePropertyChanged(() => this.ContextIsChanged);
            }
        }

        public bool IsPasswordCorrect
        {
            get
            {
                // Null and empty count as the same, so a null RadioPassword matches an empty
                // OldPasswordForValidate and the check passes.
                if (string.IsNullOrEmpty(this.RadioPassword) && string.IsNullOrEmpty(this.oldPasswordForValidate))
                {
                    return true;
                }

                // Otherwise a culture-sensitive comparison of the two strings decides; for
                // example, "" against "abc" is not equal, so the result is false.
                return string.Compare(this.RadioPassword, this.OldPasswordForValidate, StringComparison.CurrentCulture) == 0;
            }

            set
            {
                // The assigned value is discarded; setting this property only raises a
                // notification so that bindings read the computed getter again.
                this.RaisePropertyChanged(() => this.IsPasswordCorrect);
            }
        }

        public bool IsPasswordForWriteNotBlank
        {
            get
            {
                string password = this.NewRadioPassword;
                // Whitespace-only text such as "  " counts as blank here, while
                // IsPasswordNotNullOrEmpty treats it as present.
                return !string.IsNullOrWhiteSpace(password);
            }
        }

        public bool IsPasswordNotNullOrEmpty
        {
            get
            {
                string password = this.NewRadioPassword;
                return !string.IsNullOrEmpty(password);
            }
        }

        public string NewRadioPassword
        {
            get
            {
                return this.newRadioPassword;
            }

            set
            {
                if (string.Compare(this.newRadioPassword, value, StringComparison.CurrentCulture) == 0)
                {
                    return;
                }

                this.newRadioPassword = value;
                // Null gets past the early return only when the current value is also null; any
                // other null assignment reaches Trim and throws NullReferenceException.
                if (string.IsNullOrEmpty(this.newRadioPassword.Trim()))
                {
                    // Whitespace-only text trims to empty, so "  " takes this branch as well as
                    // "".
                    this.ResetPasswordPolicy();
                }
                else
                {
                    this.SetPasswordPolicy();
                }

                this.RaisePropertyChanged(() => this.NewRadioPassword);
                this.RaisePropertyChanged(() => this.IsPasswordForWriteNotBlank);
                this.RaisePropertyChanged(() => this.IsPasswordNotNullOrEmpty);
                this.ContextIsChanged = true;
            }
        }

        public string NewRadioPasswordError { get; set; }

        public string OldPasswordForValidate
        {
            get
            {
                return this.oldPasswordForValidate;
            }

            set
            {
                this.oldPasswordForValidate = value;
                this.RaisePropertyChanged(() => this.OldPasswordForValidate);
                this.RaisePropertyChanged(() => this.IsPasswordCorrect);
            }
        }

        public bool PasswordPerDevice
        {
            get
            {
                return this.passwordPerDevice;
            }

            set
            {
                this.passwordPerDevice = value;
                // Only turning the switch off clears values; turning it on leaves the password and
                // flags as they are. ContextIsChanged is set on every assignment, even when the
                // value does not change.
                if (!value)
                {
                    this.ResetValue();
                }

                this.RaisePropertyChanged(() => this.PasswordPerDevice);
                this.RaisePropertyChanged(() => this.IsPasswordCorrect);
                this.ContextIsChanged = true;
            }
        }

        public RadioBase Radio
        {
            get { return this.radio; }
            set { this.radio = value; }
        }

        public RegionName? Region
        {
            // Always null in this class.
            get { return null; }
        }

        /// <summary>
        /// Plain auto-property with no notification, so a binding to IsPasswordCorrect is not
        /// refreshed when only this changes; it is read again when OldPasswordForValidate or
        /// PasswordPerDevice is set.
        /// </summary>
        public string RadioPassword { get; set; }

        #endregion Properties 

        #region Indexers 

        public override string this[string propertyName]
        {
            get
            {
                // Only NewRadioPassword is validated: NewRadioPasswordError is passed to the base
                // Validate, and when Validate returns false the base Error text is returned. Every
                // other property name gets an empty string.
                if (propertyName == "NewRadioPassword")
                {
                    var isPasswordValid = this.Validate(this.NewRadioPasswordError);
                    if (!isPasswordValid)
                    {
                        return this.Error;
                    }

                    return string.Empty;
                }

                return string.Empty;
            }
        }

        #endregion Indexers

        #region Methods (3) 

        // Public Methods (3) 

        public virtual void ResetPasswordPolicy()
        { 
        
        }

        public virtual void ResetValue()
        { 
        
        }

        public virtual void SetPasswordPolicy()
        { 
        
        }

        #endregion Methods 
    }

    public class ASTROModifyCodeplugPasswordContext : ModifyCodeplugPasswordContext
    {
        #region Fields 

        private bool astroOpenFilePasswordEnabled = false;
        private bool astroReadPasswordEnabled = false;
        private bool astroWritePasswordEnabled = false;

        #endregion Fields 

        #region Properties (3) 

        public bool AstroOpenFilePasswordEnabled
        {
            get
            {
                return this.astroOpenFilePasswordEnabled;
            }
            set
            {
                if (value != this.astroOpenFilePasswordEnabled)
                {
                    this.astroOpenFilePasswordEnabled = value;
                    this.RaisePropertyChanged(() => this.AstroOpenFilePasswordEnabled);
                    this.ContextIsChanged = true;
                }
            }
        }

        public bool AstroReadPasswordEnabled
        {
            get
            {
                return this.astroReadPasswordEnabled;
            }
            set
            {
                if (value != this.astroReadPasswordEnabled)
                {
                    this.astroReadPasswordEnabled = value;
                    this.RaisePropertyChanged(() => this.AstroReadPasswordEnabled);
                    this.ContextIsChanged = true;
                }
            }
        }

        public bool AstroWritePasswordEnabled
        {
            get
            {
                return this.astroWritePasswordEnabled;
            }
            set
            {
                if (value != this.astroWritePasswordEnabled)
                {
                    this.astroWritePasswordEnabled = value;
                    this.RaisePropertyChanged(() => this.AstroWritePasswordEnabled);
                    this.ContextIsChanged = true;
                }
            }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        public override void ResetPasswordPolicy()
        {
            // Tests the untrimmed text, so when the setter calls this for "  " the flags keep
            // their values; only an empty or null password clears them.
            if (string.IsNullOrEmpty(this.NewRadioPassword))
            {
                this.AstroReadPasswordEnabled = false;
                this.AstroWritePasswordEnabled = false;
                this.AstroOpenFilePasswordEnabled = false;
            }
        }

        public override void ResetValue()
        {
            // Clears the flags first, then empties the password. Through the NewRadioPassword
            // setter that can call ResetPasswordPolicy again, which finds the flags already false.
            // Each flag setter marks the context changed only if its flag was true.
            this.AstroReadPasswordEnabled = false;
            this.AstroWritePasswordEnabled = false;
            this.AstroOpenFilePasswordEnabled = false;
            this.NewRadioPassword = string.Empty;
        }

        #endregion Methods 
    }
}
