/*
 * Holds a named collection of Activity objects. Assigning a different list instance raises a
 * change notification through ItemBase; adding to or removing from the existing list does not.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class Activities:ItemBase
    {
        public string Name { get; set; }
        public string Initial { get; set; }
        /// <summary>
        /// Starts as null, so readers must null-check until a list is assigned.
        /// </summary>
        private List<Activity> lstActivity = null;
        public List<Activity> LstActivity
        {
            get { return lstActivity; }
            set 
            {
                if (this.lstActivity != value)
                {
                    this.lstActivity = value;
                    NotifyChanged("LstActivity");
                }
            }
        }
    }
}
