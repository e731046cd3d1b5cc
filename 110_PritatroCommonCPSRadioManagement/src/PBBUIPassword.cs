using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A password of TELTERA devices as its grid and dialogs edit it: its ID, alias and value, the
    /// values typed to change them (checked by the password validator, which sets the errors), and
    /// the error of each.
    /// </summary>
    public class PBBUIPassword : EntityWrapper<TELTERAPassword>
    {
        private readonly Dictionary<string, string> errors = new Dictionary<string, string>();
        private string newPasswordID;
        private string oldPasswordValue;
        private string newPasswordValue;
        private string confirmedPasswordValue;
        private string confirmedNewPasswordValue;

        public PBBUIPassword()
            : this(new TELTERAPassword())
        {
        }

        public PBBUIPassword(TELTERAPassword password)
            : base(password ?? new TELTERAPassword())
        {
        }

        public override Guid? ID
        {
            get { return this.Entity.Uuid; }
        }

        public string PasswordID
        {
            get { return this.Entity.PasswordID; }
            set
            {
                if (value != this.Entity.PasswordID)
                {
                    this.Entity.PasswordID = value;
                    this.RaisePropertyChanged(() => this.PasswordID);
                }
            }
        }

        public string PasswordAlias
        {
            get { return this.Entity.PasswordAlias; }
            set
            {
                if (value != this.Entity.PasswordAlias)
                {
                    this.Entity.PasswordAlias = value;
                    this.RaisePropertyChanged(() => this.PasswordAlias);
                }
            }
        }

        public string PasswordValue
        {
            get { return this.Entity.PasswordValue; }
            set
            {
                if (value != this.Entity.PasswordValue)
                {
                    this.Entity.PasswordValue = value;
                    this.RaisePropertyChanged(() => this.PasswordValue);
                }
            }
        }

        public string NewPasswordID
        {
            get { return this.newPasswordID; }
            set
            {
                if (value != this.newPasswordID)
                {
                    this.newPasswordID = value;
                    this.RaisePropertyChanged(() => this.NewPasswordID);
                }
            }
        }

        public string OldPasswordValue
        {
            get { return this.oldPasswordValue; }
            set
            {
                if (value != this.oldPasswordValue)
                {
                    this.oldPasswordValue = value;
                    this.RaisePropertyChanged(() => this.OldPasswordValue);
                }
            }
        }

        public string NewPasswordValue
        {
            get { return this.newPasswordValue; }
            set
            {
                if (value != this.newPasswordValue)
                {
                    this.newPasswordValue = value;
                    this.RaisePropertyChanged(() => this.NewPasswordValue);
                }
            }
        }

        public string ConfirmedPasswordValue
        {
            get { return this.confirmedPasswordValue; }
            set
            {
                if (value != this.confirmedPasswordValue)
                {
                    this.confirmedPasswordValue = value;
                    this.RaisePropertyChanged(() => this.ConfirmedPasswordValue);
                }
            }
        }

        public string ConfirmedNewPasswordValue
        {
            get { return this.confirmedNewPasswordValue; }
            set
            {
                if (value != this.confirmedNewPasswordValue)
                {
                    this.confirmedNewPasswordValue = value;
                    this.RaisePropertyChanged(() => this.ConfirmedNewPasswordValue);
                }
            }
        }

        public string PasswordIDError
        {
            get { return this["PasswordID"]; }
            set { this.SetError("PasswordID", value); }
        }

        public string NewPasswordIDError
        {
            get { return this["NewPasswordID"]; }
            set { this.SetError("NewPasswordID", value); }
        }

        public string PasswordAliasError
        {
            get { return this["PasswordAlias"]; }
            set { this.SetError("PasswordAlias", value); }
        }

        public string PasswordValueError
        {
            get { return this["PasswordValue"]; }
            set { this.SetError("PasswordValue", value); }
        }

        public string ConfirmedPasswordValueError
        {
            get { return this["ConfirmedPasswordValue"]; }
            set { this.SetError("ConfirmedPasswordValue", value); }
        }

        public string ConfirmedNewPasswordValueError
        {
            get { return this["ConfirmedNewPasswordValue"]; }
            set { this.SetError("ConfirmedNewPasswordValue", value); }
        }

        public string OldPasswordValueError
        {
            get { return this["OldPasswordValue"]; }
            set { this.SetError("OldPasswordValue", value); }
        }

        public string NewPasswordValueError
        {
            get { return this["NewPasswordValue"]; }
            set { this.SetError("NewPasswordValue", value); }
        }

        /// <summary>
        /// The error of the property; null when it has none.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                string error;
                return this.errors.TryGetValue(propertyName, out error) ? error : null;
            }
        }

        /// <summary>
        /// The password as the server keeps it.
        /// </summary>
        public TELTERAPassword GetTELTERAPassword()
        {
            return this.ToEntity();
        }

        private void SetError(string propertyName, string error)
        {
            error = string.IsNullOrEmpty(error) ? null : error;
            if (error != this[propertyName])
            {
                this.errors[propertyName] = error;
                this.RaisePropertyChanged(propertyName + "Error");
            }
        }
    }
}
