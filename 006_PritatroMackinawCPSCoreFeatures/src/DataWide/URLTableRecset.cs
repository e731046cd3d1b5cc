/*
 * Defines the recordset of URL table records, with Id 4237 and the URL table name as both its UI
 * name and its key seed. Each default record gets its URL through the section's
 * BookmarkURL_UIValue, and every add or remove resets the naming scheme. Helpers attach, detach or
 * re-raise PropertyChanged on the sections of the records present when they are called.
 */
using System;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class URLTableRecset : Recordset
    {
        public const string DEFAULT_RECORD_URL = "https://www.vendor.example";
        #region Members
        /// <summary>
        /// Static limits shared by all instances; _DynMax is the per-recordset override, with -1
        /// meaning none.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax = -1;
        #endregion

        #region Constructors and Initializers

        public URLTableRecset()
            : base(CommonResources.AcgResources.ID_URL_TABLE, CommonResources.AcgResources.ID_URL_TABLE)
        {
            SetValues();            
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }


        public URLTableRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Checked only after base(info, context) has run, so it guards SetValues, which then
            // sets the same values as the public constructor.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues(); 
        }
        #endregion

        #region Public Properties

        public override Int32 MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override Int32 Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;

                return _DynMax;
            }
            set
            {
                _DynMax = value;
            }

        }

        public override Int32 Min
        {
            get
            {
                return _Min;
            }
        }

        public override Int32 CounterToMax
        {
            get
            {
                // Remaining capacity: with no override Max is 5000, so 12 records leave 4988;
                // after Max = 10 with 12 records it is -2.
                return Max - Count;
            }
        }
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion

        #region Public Methods
        public override FeatureNode CreateDefaultRecord()
        {
            URLTableInner aRecord = new URLTableInner(this) ;
            // Goes through the UI setter, so the default URL is encoded to bytes, validated,
            // announced and, in compare mode, checked against the comparator report like a user
            // edit.
            aRecord.URLTableInnerSection.BookmarkURL_UIValue = DEFAULT_RECORD_URL;
            return aRecord;
        }
        #endregion

        protected override void OnFinishedAddRecord()
        {
            // Runs after each completed add, and likewise after each remove below.
            ResetNamingScheme();
        }
        protected override void OnFinishedRemoveRecord()
        {
            ResetNamingScheme();
        }
        #region Internal Methods
        internal void SetValues()
        {           
            _DynMax = -1;
            Id = 4237;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_URL_TABLE;
            KeySeed = CommonResources.AcgResources.ID_URL_TABLE;
            DataTransferOrder = 1001;
        }

        /// <summary>
        /// Hands the handler the property changes of every record's section, as the records stand
        /// now.
        /// </summary>
        public void SubscribeToPropertyChangedEvent(System.ComponentModel.PropertyChangedEventHandler handler)
        {
            // Records added after this call are not subscribed; records without a section are
            // skipped.
            foreach (URLTableInner urlInner in this)
            {
                if (urlInner?.URLTableInnerSection != null)
                {
                    urlInner.URLTableInnerSection.PropertyChanged += handler;
                }
            }
        }

        public void UnSubscribeFromPropertyChangedEvent(System.ComponentModel.PropertyChangedEventHandler handler)
        {
            // Removing a handler that was never attached has no effect on a C# event, so records
            // that were never subscribed are left unchanged.
            foreach (URLTableInner urlInner in this)
            {
                if (urlInner?.URLTableInnerSection != null)
                {
                    urlInner.URLTableInnerSection.PropertyChanged -= handler;
                }
            }
        }

        public void Refresh()
        {
           foreach(URLTableInner urlInner in this)
            {
                // Raises a change with an empty property name on each section, which under the
                // PropertyChanged convention means every property may have changed.
                urlInner?.URLTableInnerSection?.FirePropertyChanged(String.Empty);
            }
        }
        #endregion
    }
}
