/*
 * Backs a dialog that lists radios, each paired with a warning reason, together with a message.
 * The constructor copies the given list into RadioPairs, starts SelectedRadioPairs empty and
 * IsConfirmed false, and stores the CanConfirmAnyway flag for the caller to read. RadioPair wraps
 * one radio with its reason and reads SerialNumber through that radio. The validation result type
 * splits radios into pairs with warnings and radios without, both lists starting empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectRadiosContext : ContextBase
    {
        private string _message;

        public SelectRadiosContext(IList<RadioPair> radioWithWarningReason,string message, bool canConfirmAnyway) 
        {
            // The list is copied, so later edits to the caller's list do not appear here; a null
            // list throws ArgumentNullException.
            RadioPairs = new ObservableCollection<RadioPair>(radioWithWarningReason);
            SelectedRadioPairs = new ObservableCollection<RadioPair>();
            IsConfirmed = false;
            Message = message;
            CanConfirmAnyway = canConfirmAnyway;
        }
        
        public ObservableCollection<RadioPair> RadioPairs
        {
            get;
            set;
        }

        public ObservableCollection<RadioPair> SelectedRadioPairs
        {
            get;
            set;
        }

        public bool IsConfirmed
        {
            get;
            set;
        }
        public bool CanConfirmAnyway
        {
            get;
            set;
        }

        public string Message
        {
            get { return _message; }
            set
            {
                if (value != _message)
                {
                    _message = value;
                    RaisePropertyChanged(() => Message);
                }
            }
        }
    }

    public class RadioPair:UIModelBase
    {
        private RadioBase radio;
        private string reason;
        public RadioPair(RadioBase radio,string warningInfo)
        {
            this.radio = radio;
            reason = warningInfo;
        }
        public RadioBase Radio
        {
            get { return radio; }
        }
        public string SerialNumber
        {
            // Read through the wrapped radio on each access, so the radio passed to the
            // constructor must not be null.
            get { return radio.SerialNumber; }
        }
        public string Reason
        {
            get { return reason; }
            set
            {
                if (reason != value)
                {
                    reason = value;
                    RaisePropertyChanged(() => Reason);
                }
            }
        }
    }

    public class ValidateRadioWarning_SelectConfiguration_Result
    {
        public ValidateRadioWarning_SelectConfiguration_Result()
        {
            this.RadiosWithWarning = new List<RadioPair>();
            this.RadiosWithNoWarning = new List<RadioBase>();
        }

        /// <summary>
        /// The private setters fix both list instances at construction; callers fill them through
        /// Add.
        /// </summary>
        public List<RadioPair> RadiosWithWarning { get; private set; }
        public List<RadioBase> RadiosWithNoWarning { get; private set; }
    }
}
