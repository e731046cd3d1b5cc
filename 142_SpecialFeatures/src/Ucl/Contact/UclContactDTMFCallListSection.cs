using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Security.Permissions;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Description : DTMF - Deprecated. 
    /// </summary>
    [System.Serializable]
    public sealed  class UclContactDTMFCallListSection : FeatureSection
    {

        #region Private Fields
        /// <summary>
        /// Recordset for DTMF Call.
        /// </summary>
        DTMFCallListRecset dTMFCallListRecset;      
        #endregion Private Fields

        #region Ctor

        /// <summary>
        /// This constructor is used to create feature sections.
        /// </summary>
        /// <param name="parent">Parent of the section</param>
        public UclContactDTMFCallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();

             // Init must run first: it creates the recordset, and before that the field would be
             // null.
             this.EmbeddedRecset = dTMFCallListRecset;
        }
        #endregion

        //Adding properties for Recordset.
        #region Properties

        /// <summary>
        /// Returns recordset of type DTMFCallListRecset
        /// </summary>
        public DTMFCallListRecset DTMFCallListRecset
        {
            get { return dTMFCallListRecset; }
        }

        #endregion //Properties

        #region Methods

        #region Base class overrides
        /// <summary>
        /// Populates all references within this section.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Drops references within the section. This should undo the effect
        /// of PopulateReferences.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Setup validation dependency among objects.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Sets constraints for this section
        /// </summary>
        public override void SetConstraints()
        {
        }
        #endregion

        #endregion
        #region Variable initialization function

        #region Down the line initialization
        /// <summary>
        /// Init function for this section.
        /// </summary>
        public override void Init()
        {
            //Initialize Recordsets.
            this.dTMFCallListRecset = new DTMFCallListRecset();
            // 10407 is the ID that UclContact.DTMFCallList looks up, so the two values must stay
            // the same.
            this.FeatureSectionName = "DTMF Call List";
            this.UIName = AppResources.DTMF_Call_List;
            this.Id = 10407;
            this.DataTransferOrder = 9;
        }
        /// <summary>
        /// Intializes serialization informtion.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
                                            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        /// <summary>
        /// Init function for this section when producer fields are present.
        /// </summary>
        /// <param name="producerFields">List of producer fields.</param>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // This overload sets the names, ID and order but never creates the recordset, so
            // DTMFCallListRecset stays null when this path is used.
            this.FeatureSectionName = "DTMF Call List";

            this.UIName = AppResources.DTMF_Call_List;

            this.Id = 10407;

            this.DataTransferOrder = 9;
        }
     
        #endregion
    #endregion // Variable Specific Section Functions

        #region ISerializable Members

        /// <summary>
        /// Deserialization ctor.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        internal UclContactDTMFCallListSection(System.Runtime.Serialization.SerializationInfo info,
                                System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) 
        { 
        }
        #endregion //ISerialization Members
    }

}
