using System;
using System.Collections.Generic;

using AcpBusinessLayer;
using SeldeTro;
using System.ComponentModel;
using CommonResources;
using System.Security.Permissions;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Description : UCL Contact feature node.
    /// </summary>
    [System.Serializable]
    public class UclContact : FeatureNode  
    {
        #region Ctor

        /// <summary>
        /// Default constructor to create a default data object. This
        /// contructor can be used by the code which provides features,
        /// while creating a new document having the Unassigned or default
        /// values.
        /// </summary>
        /// <param name="parent">Parent recordset of this node</param>
        internal UclContact(Recordset parent)
            : base(parent)
        {
            // This constructor and the deserialization constructor set the same FeatureName,
            // UIName and UIPagePath, so a change to one must be made in both.
            FeatureName = "Contacts";

            this.UIName = AppResources.Contacts_Id;

            this.UIPagePath = "SpecialFeatures;" + 
                    "Component/Call List Configuration/Contact/UclContactPage.xaml";          

            //Adding feature sections to this feature.
            AddFeatureSection(new UclContactGeneralSection(this));
            // The order these sections are added follows the order they are listed in; the getters
            // below find each one by its section ID, not by position.
            AddFeatureSection(new UclContactTrunkingCallListSection(this));
            AddFeatureSection(new UclContactTrunkingT2CallListSection(this));
            AddFeatureSection(new UclContactAstroCallListSection(this));
            AddFeatureSection(new UclContactMDCCallListSection(this));
            AddFeatureSection(new UclContactPhoneCallListSection(this));
        }
        #endregion Ctor

        //Adding properties for SectionContainer.
        #region Properties

        /// <summary>
        /// Gets the section of type UCLContactGeneralSection.
        /// </summary>
        public UclContactGeneralSection General
        {
            // 10400 is the General section's ID; a missing section or a different type makes this
            // return null instead of throwing.
            get { return this[10400] as UclContactGeneralSection; }
        }

        /// <summary>
        /// Gets the section of type TrunkingCallListCallListSection.
        /// </summary>
        public UclContactTrunkingCallListSection TrunkingCallList
        {
            get { return this[10401] as UclContactTrunkingCallListSection; }
        }

        /// <summary>
        /// Gets the section of type TrunkingType2CallListSection.
        /// </summary>
        public UclContactTrunkingT2CallListSection TrunkingT2CallList
        {
            get { return this[10411] as UclContactTrunkingT2CallListSection; }
        }


        /// <summary>
        /// Gets the section of type AstroCallListSection.
        /// </summary>
        public UclContactAstroCallListSection AstroCallList
        {
            get { return this[10403] as UclContactAstroCallListSection; }
        }

        /// <summary>
        /// Gets the section of type MDCCallListCallListSection.
        /// </summary>
        public UclContactMDCCallListSection MDCCallList
        {
            get { return this[10405] as UclContactMDCCallListSection; }
        }

        /// <summary>
        /// Gets the section of type DtmfCallListCallListSection.
        /// </summary>
        internal UclContactDTMFCallListSection DTMFCallList
        {
            // No DTMF section is added in either constructor, so this getter can return null
            // unless the base class supplies a section with ID 10407.
            get { return this[10407] as UclContactDTMFCallListSection; }
        }

        /// <summary>
        /// Gets the section of type QcIiCallListCallListSection.
        /// </summary>
        internal UclContactQCIICallListSection QCIICallList
        {
            // No section with ID 10409 is added in either constructor, so this getter can return
            // null unless the base class supplies one.
            get { return this[10409] as UclContactQCIICallListSection; }
        }

        /// <summary>
        /// Gets the section of type PhoneCallListCallListSection.
        /// </summary>
        public UclContactPhoneCallListSection PhoneCallList
        {
            get { return this[10413] as UclContactPhoneCallListSection; }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Deserialization ctor. 
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo object containing the data to deserializing the object</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext structure containing the source and destination of the serialized stream associated with the Serializable Object</param>
        protected UclContact(System.Runtime.Serialization.SerializationInfo info,
                        System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            //Validating input
            if (info == null)
            {
                // The null check runs only after the base deserialization constructor has already
                // received info.
                throw new System.ArgumentNullException("info");
            }

            FeatureName = "Contacts";

            this.UIName = AppResources.Contacts_Id;

            this.UIPagePath = "SpecialFeatures;" +
                    "Component/Call List Configuration/Contact/UclContactPage.xaml";          

        }
        #endregion // ISerializable Members

        /// <summary>
        /// Helper method to access the UCL Contacts from the global reference,and returns a Recordset  
        /// If the mode is LMR emulation, the contacts are stored in the Application level  
        /// if not they are stored in the Feature manager.
        /// </summary>
        /// <returns>Recordset</returns>
        internal static Recordset GetContactRecset()
        {         
            // In LMR emulation the contact list is looked up from the default document; in every
            // other mode it comes from the feature manager. Both use ID 2200, which is the ID that
            // UclContactRecset assigns to itself.
            if (AppInfoManager.AppMode == ApplicationMode.LmrEmulation)
            {
                // The "as" cast gives null when the feature is missing or is not a Recordset, so
                // callers must check for null.
                return AppInfoManager.DefaultDocument.GetFeature(2200) as Recordset;
            }
            else
            {
                return FeatureManager.GetFeature(2200) as Recordset;
            }
        }

        /// <summary>
        /// Dispose all resources used.
        /// </summary>
        /// <param name="disposing">
        /// true if 'client' has called dispose().
        /// false when destructor (to do resource cleanup) is called.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
