using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context about 'copy and paste'
    /// </summary>
    public class CopyPasteWarningContext : ContextBase
    {
        /// <summary>
        /// the cannot paste list, for CopyPastEnableConstraint warning
        /// </summary>
        private ObservableCollection<FieldPasteWarningInfo> fieldCannotPastedList;

        private bool hasInvalidData;

        /// <summary>
        /// To store the selected radio which is invoke the copy paste operation.
        /// </summary>
        private RadioBase toPasteradio;

        /// <summary>
        /// the validate radio
        /// </summary>
        private Radio validateRadio;

        /// <summary>
        /// serialize valida source radio
        /// </summary>
        private List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> transferRadioIdentityForServer;

        /// <summary>
        /// Gets or sets the cannot paste list.
        /// </summary>
        /// <!--
        ///     {Priority:2}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value>The cannot paste list.</value>
        /// 
        public ObservableCollection<FieldPasteWarningInfo> FieldCannotPastedList
        {
            get
            {
                return this.fieldCannotPastedList;
            }
            set
            {
                // The comparison is by reference, so adding or removing items in the same
                // collection does not pass this check; only assigning a different collection does.
                if (value != this.fieldCannotPastedList)
                {
                    this.fieldCannotPastedList = value;

                    // Assignments made while IsLoading is true store the list but raise no
                    // PropertyChanged, so bindings keep the old list until something raises the
                    // notification afterwards.
                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.FieldCannotPastedList);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the radio that the paste operation performed
        /// </summary>
        /// <!--
        ///     {Priority:2}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value>
        /// The radio.
        /// </value>
        public RadioBase ToPasteradio
        {
            get
            {
                return this.toPasteradio;
            }
            set
            {
                // This is a reference comparison, so assigning the same radio object again does
                // nothing.
                if (value != this.toPasteradio)
                {
                    this.toPasteradio = value;

                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ToPasteradio);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the validation of the radio.
        /// </summary>
        /// <!--
        ///     {Priority:1}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value>The validate radio.</value>
        /// 
        public Radio ValidateRadio
        {
            get
            {
                return this.validateRadio;
            }
            set
            {
                // Only a different Radio instance is stored and, outside loading, announced to
                // bindings.
                if (value != this.validateRadio)
                {
                    this.validateRadio = value;

                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.ValidateRadio);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether copy radio component has invalid data.
        /// </summary>
        /// <!--
        ///     {Priority:2}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value><c>true</c> if the copy radio has invalid data; otherwise, <c>false</c>.</value>
        /// 
        public bool HasInvalidData
        {
            get
            {
                return this.hasInvalidData;
            }

            // Only a real change from true to false or back is stored and announced; no
            // notification is raised for InvalidDataWarning, which depends on this value.
            set
            {
                if (value != this.hasInvalidData)
                {
                    this.hasInvalidData = value;

                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.HasInvalidData);
                    }
                }
            }
        }

        /// <summary>
        /// for server reverse valida source radio
        /// </summary>
        public List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> TransferRadioIdentityForServer
        {
            get
            {
                return this.transferRadioIdentityForServer;
            }

            set
            {
                // The comparison is by reference, so changing the pairs inside the same list does
                // not pass this check and raises no notification.
                if (value != this.transferRadioIdentityForServer)
                {
                    // Each pair joins a UI model with a list of integer-keyed values; this class
                    // only stores the list and never reads it.
                    this.transferRadioIdentityForServer = value;

                    if (!this.IsLoading)
                    {
                        this.RaisePropertyChanged(() => this.TransferRadioIdentityForServer);
                    }
                }
            }
        }

        /// <summary>
        /// Gets a warning message for the radio  with invalid data. 
        /// </summary>
        /// <!--
        ///     {Priority:2}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value>The warning message for the radio with invalid data.</value>
        /// 
        public string InvalidDataWarning
        {
            get
            {
                // This reads the backing field, so the warning follows HasInvalidData at once,
                // even when the setter ran during loading and raised nothing.
                if (this.hasInvalidData)
                {
                    return Resources.RM_RadioIdentityTransfer_InvalidDataWarning;
                }

                // An empty string rather than null is returned, so bound text shows nothing when
                // there is no invalid data.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets a warning message that one or more fields could not be pasted to the radio. 
        /// </summary>
        /// <!--
        ///     {Priority:2}
        ///     {Design : Not Verified}
        ///     {Review : Not Verified}
        ///     {UnitTest : Not Verified}
        /// -->
        /// <value>The warning message for cannot paste data.</value>
        /// 
        public string CannotPasteDataWarning
        {
            get
            {
                // A null list and an empty list both give an empty warning; the text appears only
                // when at least one field could not be pasted.
                if (this.fieldCannotPastedList != null && this.fieldCannotPastedList.Count > 0)
                {
                    return Resources.RM_RadioIdentityTransfer_CanNotPasteWarning;
                }

                return string.Empty;
            }
        }
    }
}
