/*
 * Wraps an APXOtarProfileInfoDTO for a profile-level row. The DTO's ReferenceCount is shown as
 * RadioCount and feeds a formatted SerialNumber, while OtarID, ConfigurationName, TemplateName and
 * RadioAlias show fixed "..." text. Setters write through to the DTO held by the EntityWrapper
 * base and raise a change only when the value differs.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{

    public class ASTROOtarProfileInfo : EntityWrapper<APXOtarProfileInfoDTO>
    {
        private APXOtarProfileInfoDTO SummaryEntity { get { return Entity; } }

        /// <summary>
        /// The ID is generated once per wrapper and never read from the DTO, so two wrappers built
        /// over the same DTO get different IDs.
        /// </summary>
        private Guid? _id = Guid.NewGuid();
        public ASTROOtarProfileInfo(): base(new APXOtarProfileInfoDTO())
        {
        }

        public ASTROOtarProfileInfo(APXOtarProfileInfoDTO summary): base(summary??new APXOtarProfileInfoDTO())
        {
        }

        public APXOtarProfileInfoDTO APXOtarProfileInfoDTO { get { return SummaryEntity; } }

        public override Guid? ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        public int RadioCount
        {
            get { return SummaryEntity.ReferenceCount; }
            set
            {
                if ((value) != SummaryEntity.ReferenceCount)
                {
                    SummaryEntity.ReferenceCount = value;
                    RaisePropertyChanged(() => RadioCount);
                }
            }
        }

        public String SerialNumber
        {
            // Recomputed on every read from the resource format and RadioCount; a RadioCount of 3
            // passes 3 to the format. There is no setter.
            get { return string.Format(CultureInfo.CurrentCulture, Resources.RMC_Views_OtarProfile_PseudoSerialNumber, RadioCount); }
        }

        public string OtarProfileName
        {
            get { return SummaryEntity.OtarProfileName; }
            set
            {
                if (value != SummaryEntity.OtarProfileName)
                {
                    SummaryEntity.OtarProfileName = value;
                    RaisePropertyChanged(() => OtarProfileName);
                }
            }
        }
    
        public Boolean IndependentList
        {
            // Reading needs IndependentList set on the DTO, because .Value on a null nullable
            // throws InvalidOperationException.
            get { return SummaryEntity.IndependentList.Value; }
            set
            {
                if (value != SummaryEntity.IndependentList)
                {
                    SummaryEntity.IndependentList = value;
                    RaisePropertyChanged(() => IndependentList);
                }
            }
        }

        /// <summary>
        /// These read-only properties return fixed "..." text under names that ASTROOtarProfile
        /// fills with real values.
        /// </summary>
        public string OtarID
        {
            get { return "..."; }
        }

        public string ConfigurationName
        {
            get { return "..."; }
        }

        public string TemplateName
        {
            get { return "..."; }
        }

        public string RadioAlias
        {
            get { return "..."; }
        }
    }
}
