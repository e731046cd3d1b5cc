using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using System.Security.Permissions;
using System.ComponentModel;

using CommonResources;


namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Recordset class for UclContact.
    /// </summary>
    [System.Serializable]
    public class UclContactRecset : AcpBusinessLayer.Recordset
    {
        #region Ctor

        /// <summary>
        /// Default ctor.
        /// </summary>
        public UclContactRecset()
            : base(AppResources.Unified_Call_List, false, true, true, AppResources.Contact_Id)
        {
            // SetValues is also called by the deserialization constructor, so both creation paths
            // end up with the same ID, page and ordering settings.
            this.SetValues();            
        }

        #endregion Ctor

        #region ISerializable members

        /// <summary>
        /// Constructor for deserialization. We don't require a 
        /// streamingcontext parameter in this class, since 
        /// base class handles the context object. 
        /// 
        /// This function will be executed within the original static ctor of 
        /// dynamically created class. Later objects are created using this ctor.
        /// </summary>
        /// <param name="info">An object associated with 
        /// SerializationInfo the current Serializable object.</param>
        /// <param name="context">An object associated with 
        ///  StreamingContext the data stream associated with the 
        /// Serializable object.</param>
        protected UclContactRecset(System.Runtime.Serialization.SerializationInfo info,
                        System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            //Validating input
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            SetValues();
           
        }

        #endregion ISerializable members

        /// <summary>
        /// Returns an instance of this class type.
        /// </summary>
        /// <returns>An instance of this class type.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new UclContact(this);
        }

        private void SetValues()
        {
            // 2200 is the ID that GetContactRecset uses to look this recordset up, so the two
            // values must stay the same.
            this.Id = 2200;

            this.UIPagePath = "SpecialFeatures;" +
                              "Component/Call List Configuration/Contact/UclContactPageTblView.xaml";

            this.UIName = AppResources.Unified_Call_List;

            // DataTransferOrder sets this recordset's place among the other features when data is
            // transferred.
            this.DataTransferOrder = 100;

            this.HideRecordsFromTree = true;
            // KeySeed is the prefix that GenerateKeyValue puts in front of each new contact key.
            this.KeySeed = AppResources.Contact_Id;
        }

        #region Properties


        /// <summary>
        /// Maximum number of shared rows that the recordset supports.
        /// Drf points to the same list.
        /// </summary>
        public static int _MaxPool = int.MaxValue;           //Max pool of rows of contacts /aliases which are storable. 

        /// <summary>
        /// Maximum number of rows that the recordset supports.
        /// </summary>
        public static int _Max = int.MaxValue;    //Max no.of rows of contacts/aliases which can be stored.

        /// <summary>
        /// Maximum number of shared rows that the recordset supports.
        /// Drf points to the same list.
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Maximum number of rows that the recordset supports.
        /// </summary>
        public override int Max
        {
            get { return _Max; }
        }

        /// <summary>
        /// For contacts recordset this is same as UIDependencies.
        /// There are no indirect dependencies in this recordset.
        /// </summary>
        public override int CounterToMax
        {
            // With Max at int.MaxValue this is about 2.1 billion minus Count, and it cannot go
            // negative while Count stays at or below Max.
            get { return this.Max - this.Count; }
        }

        /// <summary>
        /// Whether this recordset contains differences.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Gets maximum number of copies , current recordset can add.
        /// Max number of copied which are possible to be added.
        /// </summary>
        /// <param name="index">Index of the contact to be copied</param>
        /// <returns>Maximum number of copies , current recordset can add.</returns>
        public override int GetCounterToMaxCopiesOf(int index)
        {
            // The index is ignored: every contact can be copied as many times as free rows remain.
            return this.CounterToMax;
        }

        #endregion Properties

        /// <summary>
        /// Genereates a CPS default Key value.
        /// </summary>
        /// <param name="node">Node(typically contact) to generate Key or CPS default for</param>
        /// <returns> A node specific Key value.</returns>
        public override string GenerateKeyValue(FeatureNode node)
        {
            // lastId is incremented before it is formatted, so keys start at 00001. For example,
            // seed "Contact" with lastId 4 gives "Contact 00005". D5 sets a minimum width, not a
            // maximum, so 123456 prints as six digits.
            return this.KeySeed + " " + (++this.lastId).ToString("D5");
        }

        /// <summary>
        /// Returns true if there are contacts present in the customization file 
        /// for hotlist, and a new record cannot be added
        /// This is because, once we have 2000 hotlisted contacts all other 
        /// contacts are not hotlisted.
        /// </summary>
        internal bool ReachedMaxContactsHotlisted
        {
            get
            {
                int hotListCount = 0;
                bool reachedMaxHotList = false;

                //Check for the count of hotlisted contacts..                
                for (int count = 0; count < this.Count; count++)
                {
                    // A referenced key field counts as hotlisted. The loop stops as soon as the
                    // 2000th one is found and never counts the rest.
                    if (this[count].KeyField.IsReferenced)
                    {
                        hotListCount++;
                    }

                    // The check uses ==, not >=, and runs on every pass. The loop breaks as soon
                    // as the count reaches 2000, so it cannot step past 2000 unseen.
                    if (hotListCount == 2000)                
                    {
                        reachedMaxHotList = true;
                        break;
                    }
                }
                return reachedMaxHotList;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose all resources used. This method is called by
        /// destructor and can be called by client, to explicitly destroy
        /// the objects which acquired resources which are no longer used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Destructor (to automatically clean buffers)
        /// </summary>
        ~UclContactRecset()
        {
            // In order to make things predictable, do not allow
            // destructor involving all the objects managed by the
            // feature. We relay on for the client to call Dispose 
            // to release all the resources.
            Dispose(false);
        }

        #endregion IDisposable Members
    }
}
