/*
 * Defines the section of one URL table record, which holds a bookmark name key field and a
 * bookmark URL kept as ASCII bytes inside a voice-file field's memory stream. Init always builds
 * both fields with a default URL, while Init(producerFields) builds only the listed ones during a
 * drop operation. SetConstraints attaches validity, applicability and value-setter rules, and
 * SetupDependencies registers both fields under the web browser enable field of the DataWide
 * feature. BookmarkURL_UIValue converts between text and the stored bytes, and in compare mode
 * each write also refreshes the comparator's report entry for the URL.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class URLTableInnerSection : FeatureSection
    {
        #region Fields
        /// <summary>
        /// Both fields are owned by this section and used by the properties and SetConstraints
        /// without null checks, so Init must have created them first.
        /// </summary>
        private AcpKeyField bookmarkName;
        private AcpVoiceFileField bookmarkURL;

        #endregion


        public URLTableInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }     

        protected URLTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            bookmarkName = new AcpKeyField(this, "BookmarkName", AcgResources.ID_BOOKMARK_NAME, 50);
            bookmarkName.DifferentiatedUserView = DifferentiatedUserViewType.Provisionable;
            bookmarkName.DataTransferOrder = 2;

            bookmarkURL = new AcpVoiceFileField(this, "BookmarkURL", AcgResources.ID_BOOKMARK_URL);
            bookmarkURL.DifferentiatedUserView = DifferentiatedUserViewType.Provisionable;
            bookmarkURL.DataTransferOrder = 3;
            // The URL is stored as bytes; the MemoryStream is built writable and publicly visible
            // over exactly these bytes, so GetBuffer in BookmarkURL_UIValue can later return the
            // same array with no extra length.
            byte[] defaultValue = ASCIIEncoding.ASCII.GetBytes("https://www.vendor.example");
            bookmarkURL.DefaultValue = new AcpVoiceFileStruct() { voiceData = new System.IO.MemoryStream(defaultValue, 0, defaultValue.Length, true, true) };

            FeatureSectionName = AcgResources.ID_WEBBROWSER;
            Id = 10913;
            UIName = AcgResources.ID_URL_TABLE;
            DataTransferOrder = 1;

        }

        public override void Init(List<string> producerFields)
        {

            // With no drop operation or a null list, neither field is built and only the section
            // identity below is set; each field name is matched separately, so one field can be
            // rebuilt without the other.
            if (AppInfoManager.DropOperation && producerFields != null)
            {

                if (producerFields.Contains("BookmarkName"))
                {
                    bookmarkName = new AcpKeyField(this, "BookmarkName", AcgResources.ID_BOOKMARK_NAME, 50);
                    bookmarkName.DifferentiatedUserView = DifferentiatedUserViewType.Provisionable;
                    bookmarkName.DataTransferOrder = 2;
                }

                if (producerFields.Contains("BookmarkURL"))
                {
                    bookmarkURL = new AcpVoiceFileField(this, "BookmarkURL", AcgResources.ID_BOOKMARK_URL);
                    bookmarkURL.DifferentiatedUserView = DifferentiatedUserViewType.Provisionable;
                    bookmarkURL.DataTransferOrder = 3;
                    // Same default as in Init(); a change to the default or to the field settings
                    // must be made in both places.
                    byte[] defaultValue = ASCIIEncoding.ASCII.GetBytes("https://www.vendor.example");
                    bookmarkURL.DefaultValue = new AcpVoiceFileStruct() { voiceData = new System.IO.MemoryStream(defaultValue, 0, defaultValue.Length, true, true) };
                }
            }
            FeatureSectionName = AcgResources.ID_WEBBROWSER;
            Id = 10913;
            UIName = AcgResources.ID_URL_TABLE;
            DataTransferOrder = 1;
        }

        public override void PopulateReferences()

        {
            return;
        }

        public override void DropReferences()
        { 
        }

        public override void SetConstraints()
        {
       
            // Each field gets its own validity rule, and only the URL gets a value setter.
            bookmarkURL.IsValid = DataWideConstraints.ConBookmarkURLFieldValid;
            
            bookmarkName.IsValid = DataWideConstraints.ConBookmarkNameFieldValid;
            
            // Both fields use the same applicability rule, so they are applicable or not together.
            bookmarkName.IsApplicable = DataWideConstraints.ConBookmarkNameAndBookmarkURLIsEditable;
            bookmarkURL.IsApplicable = DataWideConstraints.ConBookmarkNameAndBookmarkURLIsEditable;

            bookmarkURL.ValueSetter = DataWideConstraints.conBookmarkURLValueSetter;
        }

        public override void SetupDependencies()
        {

            // Needs the DataWide feature to be loaded, because RefDataWide takes the first entry
            // found for 2028 and its WebBrowser is dereferenced here with no null check.
            RefDataWide.WebBrowser.DataWideWebBrowserEnableFld.AddDependentObject(bookmarkName);
            RefDataWide.WebBrowser.DataWideWebBrowserEnableFld.AddDependentObject(bookmarkURL);
    
        }
        #region Public Properties

        /// <summary>
        /// Gets whether or not this feature has any diffs.
        /// </summary>
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }


        /// <summary>
        /// Value and _UIValue for the bookmark name both read and write the key field's Value with
        /// no conversion.
        /// </summary>
        public string BookmarkNameValue
        {
            get
            {
                return this.bookmarkName.Value;
            }

            set
            {
				this.bookmarkName.Value = value;
            }
        }

        public AcpKeyField BookmarkName 
        { 
        	get
        	{
                return bookmarkName;
        	}
        }

        public string BookmarkName_UIValue
        {
            get
            {
                return this.bookmarkName.Value;
            }

            set
            {
				this.bookmarkName.Value = value;
            }
        }

        public bool BookmarkName_Applicable
        {
            get
            {
                return this.bookmarkName.Applicable;
            }

            set
            {
				this.bookmarkName.Applicable = value;
            }
        }

        public bool BookmarkName_Valid
        {
            get
            {
                return this.bookmarkName.Valid;
            }

            set
            {
				this.bookmarkName.Valid = value;
            }
        }

        public bool BookmarkName_Visible
        {
            get
            {
                return this.bookmarkName.Visible;
            }

            set
            {
				this.bookmarkName.Visible = value;
            }
        }

        public bool BookmarkName_Editable
        {
            get
            {
                return this.bookmarkName.Editable;
            }

            set
            {
				this.bookmarkName.Editable = value;
            }
        }

        internal String BookmarkName_UILabel
        {
            get
            {
                return this.bookmarkName.UIName;
            }
        }

        internal bool BookmarkName_HiddenStatic
        {
            get
            {
                return this.bookmarkName.HiddenStatic;
            }

            set
            {
				this.bookmarkName.HiddenStatic = value;
            }
        }

        internal bool BookmarkName_HiddenDynamic
        {
            get
            {
                return this.bookmarkName.HiddenDynamic;
            }

            set
            {
				this.bookmarkName.HiddenDynamic = value;
            }
        }

        public bool BookmarkName_HasDiffs
        {
            get
            {
                return this.bookmarkName._HasDiffs;
            }
        }

        /// <summary>
        /// Setting assigns the stream structure, starts the field's UI timer and then raises a
        /// change for this property name; the getter returns the structure as stored.
        /// </summary>
        public AcpVoiceFileStruct BookmarkURLValue
        {
            get
            {
                return this.bookmarkURL.Value;
            }

            set
            {
                this.bookmarkURL.Value = value;
                bookmarkURL.SetUITimer();
                FirePropertyChanged("BookmarkURLValue");
            }
        }

        public AcpVoiceFileField BookmarkURL
        {
            get
            {
                return bookmarkURL;
            }
            // Replaces the whole field object rather than its value and raises a change for
            // BookmarkURL; SetConstraints and SetupDependencies acted on whichever object was held
            // when they ran.
            set
            {
                this.bookmarkURL = value;
                FirePropertyChanged("BookmarkURL");
            }
        }

        public string BookmarkURL_UIValue
        {
            get
            {
                string url = ASCIIEncoding.ASCII.GetString(bookmarkURL?.VoiceData?.GetBuffer()).TrimEnd('\0');
                return url;

            }

            set
            {
                // The url string may be shorter then 255 bytes, we need to save the string that has exact SIZE of the bytes in the url string
                string oldValue = bookmarkURL?.Value.ToString();
                // Encoding.ASCII turns any character outside ASCII into '?', so for example "café"
                // is stored as the bytes of "caf?".
                byte[] newurl = ASCIIEncoding.ASCII.GetBytes(value);
                this.bookmarkURL.VoiceData = new System.IO.MemoryStream(newurl, 0, newurl.Length, true, true);
                // Validity is recalculated and the change is raised; only then is the comparator
                // report refreshed, using the value string captured before the stream was
                // replaced.
                bookmarkURL.CalculateValidity();
                FirePropertyChanged("BookmarkURL_UIValue");
                RefreshComparatorFixUp(oldValue);
            }
        }

        public bool BookmarkURL_Applicable
        {
            get
            {
                return this.bookmarkURL.Applicable;
            }

            set
            {
                this.bookmarkURL.Applicable = value;
            }
        }

        public bool BookmarkURL_Valid
        {
            get
            {
                return this.bookmarkURL.Valid;
            }

            set
            {
                this.bookmarkURL.Valid = value;
            }
        }

        public bool BookmarkURL_Visible
        {
            get
            {
                return this.bookmarkURL.Visible;
            }

            set
            {
                this.bookmarkURL.Visible = value;
            }
        }

        public bool BookmarkURL_Editable
        {
            get
            {
                return this.bookmarkURL.Editable;
            }

            set
            {
                this.bookmarkURL.Editable = value;
            }
        }

        internal String BookmarkURL_UILabel
        {
            get
            {
                return this.bookmarkURL.UIName;
            }
        }

        internal bool BookmarkURL_HiddenStatic
        {
            get
            {
                return this.bookmarkURL.HiddenStatic;
            }

            set
            {
                this.bookmarkURL.HiddenStatic = value;
            }
        }

        internal bool BookmarkURL_HiddenDynamic
        {
            get
            {
                return this.bookmarkURL.HiddenDynamic;
            }

            set
            {
                this.bookmarkURL.HiddenDynamic = value;
            }
        }

        public bool BookmarkURL_HasDiffs
        {
            get
            {
                return this.bookmarkURL._HasDiffs;
            }
        }

        /// <summary>
        /// Looks the feature up on every read: takes the first entry returned for id 2028 and casts
        /// with as, which yields null if that entry is not a DataWide.
        /// </summary>
        public DataWide RefDataWide
        {
            get
            {
                return FeatureManager.GetFeature(2028)[0] as DataWide;
            }
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document;
        /// otherwise asks the document for the feature with that id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return (feature);
        }
        /// <summary>
        /// To check whether the editing happens when compared with the Outgoing data or the opened WebCodeplug
        /// This checks and then posts the field Report.
        /// </summary>
        private void RefreshComparatorFixUp(string oldValue)
        {
            // Does nothing outside compare mode.
            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                string oldvalueinfieldReport = String.Empty;
                // Scans every report entry and keeps the message of the last one named like the
                // bookmark URL; if none matches, the old value stays empty.
                foreach (SeldeTro.FieldsReport.FieldsReportInfo info in AppInfoManager.ComparatorFieldsReport.Fields)
                {
                    if (info.Name == AcgResources.ID_BOOKMARK_URL)
                    {
                        oldvalueinfieldReport = info.Message;
                    }
                }

                // The URL field is always taken out of the report and the report posted first, so
                // an edit that brings the value back to the report's old message leaves the field
                // out of the report.
                AppInfoManager.ComparatorFieldsReport.UnregisterFieldInReport(bookmarkURL);
                AppInfoManager.ComparatorFieldsReport.PostFieldsReport();
                if (BookmarkURL.Value.ToString() != oldvalueinfieldReport)
                {
                    // If the report had no message for the field, the value captured before this
                    // edit becomes the old value instead; e.g. a first edit from A to B with no
                    // entry registers the field with A as its old value.
                    if (oldvalueinfieldReport == String.Empty && oldValue != null)
                    {
                        oldvalueinfieldReport = oldValue;
                    }

                    AppInfoManager.ComparatorFieldsReport.RegisterFieldInReport(bookmarkURL, oldvalueinfieldReport, false);
                    AppInfoManager.ComparatorFieldsReport.PostFieldsReport();

                }
            }
        }
        #endregion                     
    }
}
