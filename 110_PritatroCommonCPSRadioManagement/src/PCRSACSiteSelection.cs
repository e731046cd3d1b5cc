using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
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
            get { return Summary.SACSiteSelName; }
            set
            {
                if (value != Summary.SACSiteSelName)
                {
                    Summary.SACSiteSelName = value;
                    RaisePropertyChanged(() => SiteSelName);
                }
            }
        }

        public Guid SystemUuid
        {
            get { return Summary.SystemUuid; }
            set
            {
                if (value != Summary.SystemUuid)
                {
                    Summary.SystemUuid = value;
                    RaisePropertyChanged(() => SystemUuid);
                }
            }
        }

        public SiteSelectionChangeType ChangeType
        {
            get { return Summary.ChangeType; }
            set
            {
                if (value != Summary.ChangeType)
                {
                    Summary.ChangeType = value;
                    RaisePropertyChanged(() => ChangeType);
                }
            }
        }

        private SACSiteSelection siteValuesOf;
        private ObservableCollection<PCRSACSelSite> availableSiteValues;
        private ObservableCollection<PCRSACSelSite> selectedSiteValues;

        public ObservableCollection<PCRSACSelSite> AvailableSiteValues
        {
            get { MakeSiteValues(); return availableSiteValues; }
        }

        public ObservableCollection<PCRSACSelSite> SelectedSiteValues
        {
            get { MakeSiteValues(); return selectedSiteValues; }
        }

        /// <summary>
        /// The site lists are made from the wrapped list's sites and write every change back to
        /// them; a clone wraps its own copy, so it makes its own lists.
        /// </summary>
        private void MakeSiteValues()
        {
            if (siteValuesOf == Summary)
                return;
            siteValuesOf = Summary;
            SACSiteSelection summary = Summary;
            availableSiteValues = new ObservableCollection<PCRSACSelSite>((summary.AvailableSites ?? new List<DMR3Site>()).Select(PCRSACSelSite.FromRawObject));
            selectedSiteValues = new ObservableCollection<PCRSACSelSite>((summary.SelectedSites ?? new List<DMR3Site>()).Select(PCRSACSelSite.FromRawObject));
            ObservableCollection<PCRSACSelSite> available = availableSiteValues;
            ObservableCollection<PCRSACSelSite> selected = selectedSiteValues;
            available.CollectionChanged += (s, e) => summary.AvailableSites = available.Select(site => site.GetRawObject()).ToList();
            selected.CollectionChanged += (s, e) => summary.SelectedSites = selected.Select(site => site.GetRawObject()).ToList();
        }

        public void MoveSitesToSelectedSiteList(IEnumerable<PCRSACSelSite> sites)
        {
            MoveSites(sites.ToList(), AvailableSiteValues, SelectedSiteValues);
        }

        public void MoveAllSitesToSelectedSiteList()
        {
            MoveSites(AvailableSiteValues.ToList(), AvailableSiteValues, SelectedSiteValues);
        }

        public void MoveSitesToAvailableSiteList(IEnumerable<PCRSACSelSite> sites)
        {
            MoveSites(sites.ToList(), SelectedSiteValues, AvailableSiteValues);
        }

        public void MoveAllSitesToAvailableSiteList()
        {
            MoveSites(SelectedSiteValues.ToList(), SelectedSiteValues, AvailableSiteValues);
        }

        /// <summary>
        /// Moves the sites found in one list to the other; a stored list that loses or gains a site
        /// is then sent as changed.
        /// </summary>
        private void MoveSites(IList<PCRSACSelSite> sites, ObservableCollection<PCRSACSelSite> from, ObservableCollection<PCRSACSelSite> to)
        {
            bool moved = false;
            foreach (PCRSACSelSite site in sites)
            {
                if (site != null && from.Remove(site))
                {
                    to.Add(site);
                    moved = true;
                }
            }
            if (moved && ChangeType == SiteSelectionChangeType.None)
                ChangeType = SiteSelectionChangeType.Modified;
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
