/*
 * Wraps an APXOtarProfileRadioInfoDTO for a radio-level row. Alias, serial number, status,
 * template and configuration names write through to the DTO held by the EntityWrapper base,
 * raising a change only when the value differs. The DTO's ReferenceCount is shown as ProfileCount
 * and fills a formatted OtarProfileName, while IndependentList and OtarID show fixed "..." text.
 * ID is the radio's RadioUuid.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ASTROOtarProfileRadioInfo : EntityWrapper<APXOtarProfileRadioInfoDTO>
    {
        private APXOtarProfileRadioInfoDTO SummaryEntity { get { return Entity; } }

        public ASTROOtarProfileRadioInfo()
            : base(new APXOtarProfileRadioInfoDTO())
        {
        }

        /// <summary>
        /// A null DTO is replaced with a fresh one, so SummaryEntity is never null.
        /// </summary>
        public ASTROOtarProfileRadioInfo(APXOtarProfileRadioInfoDTO summary)
            : base(summary ?? new APXOtarProfileRadioInfoDTO())
        {
        }
        public APXOtarProfileRadioInfoDTO APXOtarProfileRadioInfoDTO { get { return SummaryEntity; } }

        public string RadioAlias
        {
            get { return SummaryEntity.RadioAlias; }
            set
            {
                if (value != SummaryEntity.RadioAlias)
                {
                    SummaryEntity.RadioAlias = value;
                    RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        public String SerialNumber
        {
            get { return SummaryEntity.SerialNumber;}
            set
            {
                if (value != SummaryEntity.SerialNumber)
                {
                    SummaryEntity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        /// <summary>
        /// Setting null is ignored and leaves the stored RadioUuid as it was. No change
        /// notification is raised either way.
        /// </summary>
        public override Guid? ID
        {
            get { return SummaryEntity.RadioUuid; }
            set
            {
                if (value != null)
                {
                    SummaryEntity.RadioUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Converts between the RadioStatus enum and the DTO's integer through an int? cast. A null
        /// assignment is skipped, so the stored status stays and nothing is raised. Assigning the
        /// current status also raises nothing.
        /// </summary>
        public RadioStatus? RadioStatus
        {
            get { return (RadioStatus?)SummaryEntity.RadioStatus; }
            set
            {
                var newValue = (int?) value;
                
                if (newValue != SummaryEntity.RadioStatus && newValue != null)
                {
                    SummaryEntity.RadioStatus = (int)newValue;
                    RaisePropertyChanged(() => RadioStatus);
                }
            }
        }

        public int ProfileCount
        {
            get { return SummaryEntity.ReferenceCount; }
            set
            {
                if ((value) != SummaryEntity.ReferenceCount)
                {
                    SummaryEntity.ReferenceCount = value;
                    RaisePropertyChanged(() => ProfileCount);
                }
            }
        }

        public string TemplateName
        {
            get { return SummaryEntity.TemplateName; }
            set
            {
                if (value != SummaryEntity.TemplateName)
                {
                    SummaryEntity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        public string ConfigurationName
        {
            get { return SummaryEntity.ConfigurationName; }
            set
            {
                if (value != SummaryEntity.ConfigurationName)
                {
                    SummaryEntity.ConfigurationName = value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        public string OtarProfileName
        {
            // Recomputed on every read from the resource format and ProfileCount. A change to
            // ProfileCount raises a notification only for ProfileCount, not for this name.
            get { return string.Format(CultureInfo.CurrentCulture, Resources.RMC_Views_OtarProfile_PseudoOtarProfileName, ProfileCount); }
        }

        /// <summary>
        /// Fixed "..." text under names that hold real values in ASTROOtarProfile.
        /// </summary>
        public string IndependentList
        {
            get { return "..."; }
        }

        public string OtarID
        {
            get { return "..."; }
        }
    }
}
