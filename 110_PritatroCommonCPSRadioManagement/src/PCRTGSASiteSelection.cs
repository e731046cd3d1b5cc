using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site selection list of a PCR system's talkgroup site access.
    /// </summary>
    public class PCRTGSASiteSelection : EntityWrapper<TGSASiteSelection>
    {
        public PCRTGSASiteSelection()
            : this(new TGSASiteSelection())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRTGSASiteSelection(TGSASiteSelection summary)
            : base(summary ?? new TGSASiteSelection())
        {
        }

        private TGSASiteSelection Summary
        {
            get { return Entity; }
        }

        public TGSASiteSelection GetRawObject()
        {
            return Entity;
        }

        public Guid SiteUuid
        {
            get { return Summary.SiteUuid; }
            set
            {
                if (value != Summary.SiteUuid)
                {
                    Summary.SiteUuid = value;
                    RaisePropertyChanged(() => SiteUuid);
                }
            }
        }

        public string SiteSelName
        {
            get { return Summary.SiteSelName; }
            set
            {
                if (value != Summary.SiteSelName)
                {
                    Summary.SiteSelName = value;
                    RaisePropertyChanged(() => SiteSelName);
                }
            }
        }
    }
}
