using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// One selectable row in a radio list. InnerRadio keeps the radio the row stands for.
    /// </summary>
    public class RadioOption : UIModelBase, ICopyable
    {
        private string serialNumber;
        private bool option;
        /// <summary>
        /// Each instance gets its own Guid at creation. The ID setter can replace it without
        /// raising a change notification.
        /// </summary>
        private Guid? _id = Guid.NewGuid();       

        public RadioOption()
        {
        }

        public override Guid? ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Get or Set the radio SerialNumber
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                if (value != serialNumber)
                {
                    serialNumber = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.SerialNumber);
                    } 
                }                  
            }
        }

        /// <summary>
        /// Get or Set the result selected by user
        /// </summary>
        public bool Option
        {
            get
            {
                return option;
            }
            set
            {
                if (value != option)
                {
                    option = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.Option);
                    }   
                }
            }
        }

        /// <summary>
        /// Store the original radio object, when OK button is pressed return back the selected radio based on this object. 
        /// </summary>
        public RadioBase InnerRadio { get; set; }

        #region ICopyable Members

        public void CopyFrom(UIModelBase source)
        {
            // The source must be a non-null RadioOption, and any other type fails the cast. ID is
            // not copied, so the copy keeps its own identity. Values go through the setters, so
            // notifications fire unless loading.
            RadioOption other = (RadioOption)source;

            SerialNumber = other.SerialNumber;
            Option = other.Option;
            InnerRadio = other.InnerRadio;
        }

        #endregion
    }
}
