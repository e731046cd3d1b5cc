/*
 * Carries the values and error texts of a reset-identifiers form for one radio, whose Guid and
 * timestamp are fixed at construction and exposed read-only. Each editable value (RadioID, CAI,
 * LinkTypes, Password) has a matching error string. All of these properties store only changed
 * values and notify only while IsLoading is false. The string indexer turns those error strings
 * into per-property validation results through Validate and base.Error. CleanErrors blanks the
 * error strings, and HasError reports on the password error alone.
 */
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Linq.Expressions;
using ResourceRepository =Pritatro.CommonCPS.ResourceRepository;
using Enum = System.Enum;
using RFResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ResetIdentifiersContext : ContextBase
    {
        private Guid radioUuid;

        /// <summary>
        /// Keeps the timestamp array reference as passed, so later changes the caller makes to that
        /// array show through RadioTimestamp. Neither argument is checked.
        /// </summary>
        public ResetIdentifiersContext(Guid radioID, byte[] timestamp)
        {
            radioUuid = radioID;
            radioTimestamp = timestamp;
        }
        /// <summary>
        /// Nullable, so null, true and false are three distinct states. It is a plain auto property
        /// with no notification, as is SerialNumber.
        /// </summary>
        public bool? RadioIdCAIEnable { get; set; }

        public string SerialNumber { get; set; }

        public Guid RadioUuid
        {
            get
            {
                return radioUuid;
            }
        }
        private byte[] radioTimestamp;

        public byte[] RadioTimestamp
        {
            get
            {
                return radioTimestamp;
            }
        }
        /// <summary>
        /// Null means no radio ID is held. The int? comparison in the setter treats null and 0 as
        /// different values, so switching between them still counts as a change and notifies.
        /// </summary>
        private int? radioID;

        public int? RadioID
        {
            get
            {
                return radioID;
            }
            set
            {

                if (value != radioID)
                {
                    radioID = value;

                    if (!this.IsLoading)
                    {

                        RaisePropertyChanged(() => RadioID);
                    }
                }
            }
        }

        /// <summary>
        /// Set by outside code. The indexer reads it in the RadioID case, and CleanErrors resets
        /// the field directly.
        /// </summary>
        private string radioIDError;

        public string RadioIDError
        {
            get
            {
                return radioIDError;
            }
            set
            {
                if (value != radioIDError)
                {
                    radioIDError = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => RadioIDError);
                    }
                }
            }
        }
        private int? cai;

        public int? CAI
        {
            get
            {
                return cai;
            }
            set
            {

                if (value != cai)
                {
                    cai = value;

                    if (!this.IsLoading)
                    {

                        RaisePropertyChanged(() => CAI);
                    }
                }
            }
        }

        private string caiError;

        public string CAIError
        {
            get
            {
                return caiError;
            }
            set
            {
                if (value != caiError)
                {
                    caiError = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => CAIError);
                    }
                }
            }
        }

        /// <summary>
        /// Exposed under the name LinkTypes, but the indexer also answers for the name LinkType
        /// with the same error string.
        /// </summary>
        private LinkType? linkTypes;

        public LinkType? LinkTypes
        {
            get
            {
                return linkTypes;
            }
            set
            {

                if (value != linkTypes)
                {
                    linkTypes = value;

                    if (!this.IsLoading)
                    {

                        RaisePropertyChanged(() => LinkTypes);
                    }
                }
            }
        }

        private string linkTypesError;

        public string LinkTypesError
        {
            get
            {
                return linkTypesError;
            }
            set
            {
                if (value != linkTypesError)
                {
                    linkTypesError = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => LinkTypesError);
                    }
                }
            }
        }

        private string password;

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (value != password)
                {
                    password = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => Password);
                    }
                }
            }
        }

        private string passwordError;

        public string PasswordError
        {
            get
            {
                return passwordError;
            }
            set
            {
                if (value != passwordError)
                {
                    passwordError = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => PasswordError);
                    }
                }
            }
        }

        private ProductFamily? productFamily;
        /// <summary>
        /// Exposed as ProductFamilyInfo with no change notification at all, even when the value
        /// differs; bound controls only see it when they re-read the property.
        /// </summary>
        public ProductFamily? ProductFamilyInfo
        {
            get
            {
                return productFamily;
            }
            set
            {

                if (value != productFamily)
                {
                    productFamily = value;
                }
            }
        }

        /// <summary>
        /// Maps a property name to a validation message. For RadioID, CAI, Password, LinkType and
        /// LinkTypes it passes the matching error string to Validate and returns base.Error when
        /// Validate returns false. Any other name, or a passing check, yields an empty string.
        /// Example: asking for "SerialNumber" always returns empty, since no case covers it.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                switch (propertyName)
                {
                    case "RadioID":
                        {
                            if (!Validate(this.RadioIDError))
                            {
                                return base.Error;
                            }
                            break;
                        }
                    case "CAI":
                        {
                            if (!Validate(this.CAIError))
                            {
                                return base.Error;
                            }
                            break;
                        }
                    case "Password":
                        {
                            if (!Validate(this.PasswordError))
                            {
                                return base.Error;
                            }
                            break;
                        }
                    case "LinkType":
                    case "LinkTypes":
                        {
                            if (!Validate(this.LinkTypesError))
                            {
                                return base.Error;
                            }
                            break;
                        }
                    default:
                        break;
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// Clean errors
        /// </summary>
        public override void CleanErrors()
        {
            // base.CleanErrors runs first. The four backing fields are then set to empty strings
            // directly, skipping the setters, so no change notification is raised for the cleared
            // error properties.
            base.CleanErrors();
            radioIDError = string.Empty;
            caiError = string.Empty;
            passwordError = string.Empty;
            linkTypesError = string.Empty;
        }

        /// <summary>
        /// Check whether has any error.
        /// </summary>
        /// <returns>False if no error, else true.</returns>
        public bool HasError()
        {
            // Only PasswordError is consulted: with PasswordError empty and CAIError set, the
            // result is still false. Null and empty both count as no error.
            if (string.IsNullOrEmpty(this.PasswordError))
            {
                return false;
            }

            return true;
        }

    }
}
