using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// This class implements the Bookmark Quick Access List recordset
    /// </summary>
    [Serializable]
    public class BookmarkQuickAccessListInnerRecset : AcpBusinessLayer.Recordset
    {
        /// <summary>
        /// Max Pool for this Recordset
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;

        /// <summary>
        /// Instantiate Max for this Recordset
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// Min for this Recordset
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// Instantiate DynMax for this Recordset
        /// </summary>
        public int _DynMax;
        

        /// <summary>
        /// Instantiate TotalRecords for this Recordset
        /// </summary>
        public static int _DefaultRecordCount;
        
        /// <summary>
        /// Initializes a new instance of the BookmarkQuickAccessListInnerRecset class.
        /// </summary>
        public BookmarkQuickAccessListInnerRecset()
            : base(CommonResources.AcgResources.ID_BOOKMARKQUICKACCESSLIST)
        {
            // SetValues runs in both constructors so that a new and a deserialized recordset start
            // with the same limits.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the BookmarkQuickAccessListInnerRecset class.
        /// </summary>
        /// <param name="info">The data to serialize.</param>
        /// <param name="context">The streaming context.</param>
        public BookmarkQuickAccessListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // The base constructor has already used info by the time it is checked here.
            SetValues();
        }

        /// <summary>
        /// Max pool for this recordset
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Runtime limits for this recordset
        /// </summary>
        public override int Max
        {
            get
            {
                // -1 means no runtime limit, so the shared static 5000 applies.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                // The value is stored without a range check; -1 returns to the static limit.
                _DynMax = value;
            }
        }

        /// <summary>
        /// Static limit for this recordset
        /// </summary>
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Static limit for this recordset
        /// </summary>
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            // The default count is static and shared by all instances.
            set { _DefaultRecordCount = value; ; }
        }

        /// <summary>
        /// Determines whether this record has differences from the mounted with file.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this record has differences from the mounted with file; otherwise, <c>false</c>.
        /// </value>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        

        /// <summary>
        /// Creates the default record of this recordset
        /// </summary>
        /// <returns>BookmarkQuickAccessListInner record</returns>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            AcpBusinessLayer.FeatureNode inner = new BookmarkQuickAccessListInner(this);
            // Default names are applied after the record and its section exist, but before the
            // record joins the recordset.
            PostCreateDefaultRecord(inner);
            return inner;
        }

        /// <summary>
        /// This method sets the values for properties of the recordset.
        /// </summary>
        internal void SetValues()
        {
            // -1 makes Max use the static _Max until a runtime limit is set.
            _DynMax = -1;
            SingleInstance = false;
            UIName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESSLIST;

            // This number places the list in the ordering used for data transfer.
            DataTransferOrder = 3;
        }

        /// <summary>
        /// This method post process CreateDefaultRecord for this recordset
        /// </summary>
        /// <param name="featureNode">default record</param>
        private void PostCreateDefaultRecord(AcpBusinessLayer.FeatureNode featureNode)
        {
           
            // Undo and redo and compare mode skip the default names so that restored or compared
            // values stay as they are.
            if(featureNode == null || AppInfoManager.UndoRedoInProgress || AppInfoManager.AppMode == ApplicationMode.DualRsEditMasterCompareMode)
            {
                return;
            }

            BookmarkQuickAccessListInnerSection section = (featureNode as BookmarkQuickAccessListInner)?.BookmarkQuickAccessListInnerSection;

            if (section!=null)
            {
                // Count is taken before the new record is added: with no rows the name is "Web
                // Home", with one row "Web1", and from the third record on the section's own
                // default value is kept.
                section.BookmarkQuickAccessControlName.Value = Count == 0 ? "Web Home" :
                                                                            Count == 1 ? "Web1" :
                                                                            section.BookmarkQuickAccessControlName.Value;
            }
        }
    }
}
