/*
 * Holds the named list of HLPanel objects that make up a home layout. Like Activities, it notifies
 * only when a different list instance is assigned, not when the list's contents change.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class HomeLayout : ItemBase
    {
        public string Name { get; set; }
        public string Description { get; set; }
        private List<HLPanel> lstHLPanel = null;
        public List<HLPanel> LstHLPanel
        {
            get { return lstHLPanel; }
            set 
            {
                if (this.lstHLPanel != value)
                {
                    this.lstHLPanel = value;
                    NotifyChanged("LstHLPanel");
                }
            }
        }
    }
}
