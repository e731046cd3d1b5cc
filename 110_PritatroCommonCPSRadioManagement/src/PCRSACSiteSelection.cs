using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site selection list of a PCR system's subscriber access control.
    /// </summary>
    public class PCRSACSiteSelection : EntityWrapper<SACSiteSelection>
    {
        public PCRSACSiteSelection()
            : this(new SACSiteSelection())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSACSiteSelection(SACSiteSelection summary)
            : base(summary ?? new SACSiteSelection())
        {
        }

        private SACSiteSelection Summary
        {
            get { return Entity; }
        }

        /// <summary>
        /// The entry first in the grid's list: a record on no site selection list (Guid.Empty is
        /// stored as none) reaches every site.
        /// </summary>
        public static PCRSACSiteSelection MakeALLSelection()
        {
            return new PCRSACSiteSelection { ID = Guid.Empty, SiteSelName = Resources.SiteSelection_All };
        }

        /// <summary>
        /// The entry last in the grid's list, which opens the site selection dialog; no record
        /// points at it, so it has no ID.
        /// </summary>
        public static PCRSACSiteSelection MakeEditSelection()
        {
            return new PCRSACSiteSelection { ID = null, SiteSelName = Resources.SiteSelection_Edit };
        }

        public SACSiteSelection GetRawObject()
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

        public string SiteAlias
        {
            get { return Summary.SiteAlias; }
            set
            {
                if (value != Summary.SiteAlias)
                {
                    Summary.SiteAlias = value;
                    RaisePropertyChanged(() => SiteAlias);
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

        public SACSiteSelectionType SelectionType
        {
            get { return Summary.SelectionType; }
            set
            {
                if (value != Summary.SelectionType)
                {
                    Summary.SelectionType = value;
                    RaisePropertyChanged(() => SelectionType);
                }
            }
        }
    }
}
