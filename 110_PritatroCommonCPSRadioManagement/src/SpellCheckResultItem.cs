/*
 * Describes one result row of a check. It holds a GUI path copied into the base item, the radio
 * and configuration concerned, the check outcome and description, and flags such as out-of-date,
 * radio-specific and complement set, plus a reset default and a navigation mode. Flag and
 * description setters notify only on a real change outside loading. Radio, NavigateMode and the
 * auto-properties do not notify. Copy transfers the path and result members from another item.
 */
using System;
using System.Linq.Expressions;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;



namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SpellCheckResultItem : GuiResultItem
    {
        /// <summary>
        /// Backs IsOutOfDate.
        /// </summary>
        private bool _isOutOfData = false;
        private RadioBase _radio = null;
        private bool _isRadioSpecified = false;
        private bool _isComplementSet = false;
        private bool _isShareableSet = false;
        private bool _canResetValue = false;
        /// <summary>
        /// New items use General mode until told otherwise.
        /// </summary>
        private NavigateModeType _navigateModeType = NavigateModeType.General;
        public string ConfigUuid { get; set; }

        private string _description = String.Empty;
        /// <summary>
        /// A null path leaves the inherited path members at their defaults instead of copying. The
        /// shareable flag can be set only here, because IsShareableSet has no setter.
        /// </summary>
        public SpellCheckResultItem(RfGuiPath guiPath, RadioBase radio, bool IsShareableSet)
        {
            if (guiPath != null)
            {
                base.Copy(guiPath);
            }
            _radio = radio;
            _isShareableSet = IsShareableSet;
        }

        public RadioBase Radio
        {
            get
            {
                return _radio;
            }
            set
            {
                if (_radio != value)
                {
                    _radio = value;
                }
            }
        }

        public string SerialNumber
        {
            // Read through the current radio, so it follows changes to Radio; empty without a
            // radio.
            get
            {
                if (_radio != null)
                {
                    return _radio.SerialNumber;
                }
                return string.Empty;
            }
        }

        public string Configuration { get; set; }

        public ResultType CheckResult { get; set; }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.Description);
                    }
                }
            }
        }

        public bool IsOutOfDate
        {
            get
            {
                return _isOutOfData;
            }
            set
            {
                if (value != _isOutOfData)
                {
                    _isOutOfData = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsOutOfDate);
                    }
                }
            }
        }

        public bool IsRadioSpecific
        {
            get
            {
                return _isRadioSpecified;
            }
            set
            {
                if (value != _isRadioSpecified)
                {
                    _isRadioSpecified = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsRadioSpecific);
                    }
                }
            }
        }

        public bool IsComplementSet
        {
            get
            {
                return _isComplementSet;
            }
            set
            {
                if (value != _isComplementSet)
                {
                    _isComplementSet = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsComplementSet);
                    }
                }
            }
        }

        public bool IsShareableSet
        {
            get
            {
                return _isShareableSet;
            }
        }

        public bool CanResetValue
        {
            get
            {
                return _canResetValue;
            }
            set
            {
                if (value != _canResetValue)
                {
                    _canResetValue = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => CanResetValue);
                    }
                }
            }
        }

        public object DefaultValue { get; set; }

        public NavigateModeType NavigateMode
        {
            get
            {
                return _navigateModeType;
            }
            set
            {
                if (value != _navigateModeType)
                {
                    _navigateModeType = value;
                }
            }
        }
        /// <summary>
        /// Copy the input param's properties to this one, which support copy and paste.
        /// </summary>
        public void Copy(SpellCheckResultItem newItem)
        {
            // Nine members are copied: the four path members, Radio (same reference),
            // Configuration, Description, CheckResult and IsOutOfDate. IsRadioSpecific,
            // IsComplementSet, CanResetValue, IsShareableSet, DefaultValue, NavigateMode and
            // ConfigUuid keep this item's values. Description and IsOutOfDate go through their
            // notifying setters.
            ArrayFieldPath = newItem.ArrayFieldPath;
            OriginalBLFullPath = newItem.OriginalBLFullPath;
            Type = newItem.Type;
            Path = newItem.Path;
            Radio = newItem.Radio;
            Configuration = newItem.Configuration;
            Description = newItem.Description;
            CheckResult = newItem.CheckResult;
            IsOutOfDate = newItem.IsOutOfDate;
        }
    }
}
