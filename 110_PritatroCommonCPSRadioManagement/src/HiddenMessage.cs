/*
 * Keeps two on/off flags for whether particular warning messages are hidden, both false until set;
 * each setter skips equal values and raises change notification only while IsLoading is false.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class HiddenMessage : UIModelBase
    {
        public bool HiddenWarningMessageTemplateRadios
        {
            get
            {
                return _hiddenWarningMessageTemplateRadios;
            }
            set
            {
                // Equals on bool compares values, so assigning the current state does nothing.
                if (!value.Equals(_hiddenWarningMessageTemplateRadios))
                {
                    _hiddenWarningMessageTemplateRadios = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => HiddenWarningMessageTemplateRadios);
                    }
                }
            }
        }

        public bool HiddenCapMaxRegisterWarningMessage
        {
            get
            {
                return _hiddenCapMaxRegisterWarningMessage;
            }
            set
            {
                if (!value.Equals(_hiddenCapMaxRegisterWarningMessage))
                {
                    _hiddenCapMaxRegisterWarningMessage = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => HiddenCapMaxRegisterWarningMessage);
                    }
                }
            }
        }

        /// <summary>
        /// These backing fields come after the properties, but they are what the getters return and
        /// the setters compare against.
        /// </summary>
        private bool _hiddenCapMaxRegisterWarningMessage;
        private bool _hiddenWarningMessageTemplateRadios;
	}
}
