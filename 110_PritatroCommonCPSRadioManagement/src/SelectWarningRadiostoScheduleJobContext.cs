/*
 * Holds the radios for a scheduled job, split into normal radios and radios carrying warnings,
 * plus the warning radios the user selects. IsCancelled starts true and stays so until a caller
 * sets it false. IsNeedConfirm is computed from two lists, which are null until assigned.
 * WarningRadio wraps a radio with a reason and a list of original reasons.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectWarningRadiostoScheduleJobContext:ContextBase
    {
        public SelectWarningRadiostoScheduleJobContext()
        {
            IsCancelled = true;
        }
        public ScheduleJobContext ScheduleJobContext
        {
            get;
            set;
        }

        public ObservableCollection<RadioBase> NormalRadios
        {
            get;
            set;
        }

        public ObservableCollection<WarningRadio> WarningRadios
        {
            get;
            set;
        }

        public ObservableCollection<WarningRadio> SelectWarningRadios
        {
            get;
            set;
        }

        public bool IsCancelled
        {
            get;
            set;
        }

        public bool IsNeedConfirm
        {
            get
            {
                // Both lists must be assigned before this is read. It is true only when both are
                // empty, for example with 0 normal radios and 0 selected warning radios.
                return NormalRadios.Count == 0 && SelectWarningRadios.Count == 0;
            }
        }

        public class WarningRadio:UIModelBase
        {
            public WarningRadio()
            {
                OriginalReasonList = new List<string>();
            }

            public WarningRadio(RadioBase radio)
            {
                Radio = radio;
                OriginalReasonList = new List<string>();
            }

            public string SerialNumber
            {
                // With no radio attached, SerialNumber and DeviceID both return an empty string
                // rather than throwing.
                get
                {
                    if(Radio == null)
                    {
                        return string.Empty;
                    }
                    return Radio.SerialNumber;
                }
            }

            public string DeviceID
            {
                get
                {
                    if(Radio == null)
                    {
                        return string.Empty;
                    }
                    return Radio.DeviceID;
                }
            }

            public RadioBase Radio
            {
                get;
                set;
            }

            public string Reason
            {
                get;
                set;
            }
            /// <summary>
            /// Both constructors start this as an empty list, but the public setter can replace it,
            /// including with null.
            /// </summary>
            public List<string> OriginalReasonList
            {
                get;
                set;
            }

        }

        

    }
}
