/*
 * Top-level container that links one HomeLayout, one Activities collection and an Eventset.
 * HomeLayout and Activities raise change notifications when a different instance is assigned.
 */
namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class ActivitySet : ItemBase
    {
        public string Name { get; set; }
        public string Description { get; set; }
        private HomeLayout homeLayout = null;
        public HomeLayout HomeLayout
        {
            get { return homeLayout; }
            set 
            {
                if (this.homeLayout != value)
                {
                    this.homeLayout = value;
                    NotifyChanged("HomeLayout");
                }
            }
        }
        private Activities activities = null;
        public Activities Activities
        {
            get { return activities; }
            set 
            {
                if (this.activities != value)
                {
                    this.activities = value;
                    NotifyChanged("Activities");
                }
            }
        }
        /// <summary>
        /// This setter always assigns the value and raises no PropertyChanged event, so bound views
        /// do not see a replacement.
        /// </summary>
        private Eventset _eventsets = null;
        public Eventset Eventsets
        {
            get { return _eventsets; }
            set
            {
                _eventsets = value;
            }
        }
    }
}
