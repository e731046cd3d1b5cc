using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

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

        /// <summary>
        /// The entry first in the grid's list: a record on no site selection list (Guid.Empty is
        /// stored as none) reaches every site.
        /// </summary>
        public static PCRTGSASiteSelection MakeALLSelection()
        {
            return new PCRTGSASiteSelection { ID = Guid.Empty, SiteSelName = Resources.SiteSelection_All };
        }

        /// <summary>
        /// The entry last in the grid's list, which opens the site selection dialog; no record
        /// points at it, so it has no ID.
        /// </summary>
        public static PCRTGSASiteSelection MakeEditSelection()
        {
            return new PCRTGSASiteSelection { ID = null, SiteSelName = Resources.SiteSelection_Edit };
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
