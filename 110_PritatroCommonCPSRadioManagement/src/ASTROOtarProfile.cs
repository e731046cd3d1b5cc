/*
 * Wraps an APXOtarProfileDTO so views can bind to it. Each property reads from or writes to the
 * DTO held by the EntityWrapper base. Most setters raise a change notification only when the new
 * value differs. Edits go through SummaryEntity, so they land on the same object that
 * APXOtarProfileDTO returns. OtarID errors are carried in OTARIDError: the indexer, IsValidRecord
 * and InvalidFieldErrorInfo each pass it to the base Validate, and CleanErrors resets it after the
 * base clears its own state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ASTROOtarProfile : EntityWrapper<APXOtarProfileDTO>,IDataErrorInfo
    {  
        private APXOtarProfileDTO SummaryEntity
        {
            get { return Entity; }
        }

        public ASTROOtarProfile()
            : base(new APXOtarProfileDTO())
        {
        }

        /// <summary>
        /// A null DTO is replaced with a fresh one, so SummaryEntity is never null and the getters
        /// can dereference it without checks.
        /// </summary>
        public ASTROOtarProfile(APXOtarProfileDTO summaryEntity)
            : base(summaryEntity??new APXOtarProfileDTO())
        {
        }

        [CopyPasteIdentify(false)]
        public APXOtarProfileDTO APXOtarProfileDTO { get { return SummaryEntity; } }

        [CopyPasteIdentify(false)]
        public Guid? RadioID
        {
            get { return SummaryEntity.RadioUuid; }
            set
            {
                if (value != SummaryEntity.RadioUuid)
                {
                    SummaryEntity.RadioUuid = value;
                    RaisePropertyChanged(() => RadioID);
                }
            }
        }
        
        [CopyPasteIdentify(false)]
        public Guid ASTROOtarProfileID
        {
            get { return SummaryEntity.OtarProfileUuid; }
            set
            {
                if (value != SummaryEntity.OtarProfileUuid)
                {
                    SummaryEntity.OtarProfileUuid = value;
                    RaisePropertyChanged(() => ASTROOtarProfileID);
                }
            }
        }

        /// <summary>
        /// ID and ASTROOtarProfileID read the same OtarProfileUuid. Setting ID turns null into
        /// Guid.Empty and raises no change notification, unlike the ASTROOtarProfileID setter.
        /// </summary>
        [CopyPasteIdentify(false)]
        public override Guid? ID
        {
            get { return SummaryEntity.OtarProfileUuid; }
            set
            {
                SummaryEntity.OtarProfileUuid = value ?? Guid.Empty;
            }
        }

        [CopyPasteIdentify(false)]
        public string SerialNumber
        {
            get { return SummaryEntity.SerialNumber; }
            set
            {
                if (value != SummaryEntity.SerialNumber)
                {
                    SummaryEntity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string TemplateName
        {
            // The getter turns a null name into an empty string, but the setter compares against
            // the raw DTO value. If the DTO holds null and the view writes "", the two differ, so
            // "" is stored and a TemplateName change is raised. ConfigurationName, RadioAlias and
            // OtarProfileName behave the same way.
            get { return SummaryEntity.TemplateName ?? string.Empty; }
            set
            {
                if (value != SummaryEntity.TemplateName)
                {
                    SummaryEntity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string ConfigurationName
        {
            get { return SummaryEntity.ConfigurationName ?? string.Empty; }
            set
            {
                if (value != SummaryEntity.ConfigurationName)
                {
                    SummaryEntity.ConfigurationName = value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string RadioAlias
        {
            get { return SummaryEntity.RadioAlias ?? string.Empty; }
            set
            {
                if (value != SummaryEntity.RadioAlias)
                {
                    SummaryEntity.RadioAlias = value;
                    RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string OtarProfileName
        {
            get { return SummaryEntity.OtarProfileName ?? string.Empty; }
            set
            {
                if (value != SummaryEntity.OtarProfileName)
                {
                    SummaryEntity.OtarProfileName = value;
                    RaisePropertyChanged(() => OtarProfileName);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public Boolean? IndependentList
        {
            get { return SummaryEntity.IndependentList; }
            set
            {
                if (value != SummaryEntity.IndependentList)
                {
                    SummaryEntity.IndependentList = value;
                    RaisePropertyChanged(() => IndependentList);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public int? OtarID
        {
            get { return SummaryEntity.OtarId; }
            set
            {
                if (value != SummaryEntity.OtarId)
                {
                    SummaryEntity.OtarId = value;
                    RaisePropertyChanged(() => OtarID);
                }
            }
        }

        /// <summary>
        /// IsOtarIDEditable and OTARIDError are plain auto-properties kept on the wrapper rather
        /// than in the DTO. Setting them raises no change notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Boolean IsOtarIDEditable { get; set; }

        [CopyPasteIdentify(false)] public string OTARIDError { get; set; }
        /// <summary>
        /// Only "OtarID" can get a message here; any other property name yields an empty string,
        /// which IDataErrorInfo treats as no error.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                if (propertyName == "OtarID")
                {
                    if(!Validate(OTARIDError))
                        return Error;
                    return string.Empty;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// The base clears first, then OTARIDError is reset. Later calls to the indexer,
        /// IsValidRecord and InvalidFieldErrorInfo then pass an empty string to Validate.
        /// </summary>
        public override void CleanErrors()
        {
            base.CleanErrors();
            OTARIDError = string.Empty;
        }
        /// <summary>
        /// The record is valid only when the base check passes and Validate accepts OTARIDError.
        /// Because of &amp;&amp;, Validate is skipped when the base check already fails.
        /// </summary>
        public override bool IsValidRecord()
        {
            return base.IsValidRecord() && Validate(OTARIDError);
        }

        /// <summary>
        /// Starts from the base dictionary and adds the base Error text under the key "OTARID" when
        /// Validate rejects OTARIDError.
        /// </summary>
        public override Dictionary<string, String> InvalidFieldErrorInfo()
        {
            var errorDic = base.InvalidFieldErrorInfo();
            if(!Validate(OTARIDError)) errorDic.Add("OTARID",this.Error);
            return errorDic;
        }
    }
}
