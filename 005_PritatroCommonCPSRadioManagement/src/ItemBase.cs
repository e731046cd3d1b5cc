/*
 * Base for every bindable model item. It gives each instance a unique string id, Expanded and
 * Selected flags, and INotifyPropertyChanged support. Subclass setters call NotifyChanged with one
 * or more property names, and each name becomes one PropertyChanged event.
 */
using System;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public abstract class ItemBase : INotifyPropertyChanged
    {
        /// <summary>
        /// A public field initialised once for each instance with a new GUID, so two objects never
        /// share an id unless code overwrites it.
        /// </summary>
        [Browsable(false)]
        public string GuidId = Guid.NewGuid().ToString();

        private bool _expanded = false;
        [Browsable(false)]
        public bool Expanded
        {
            get { return _expanded; }
            // Unlike Selected, this setter raises the event even when the value is unchanged.
            set { _expanded = value; NotifyChanged("Expanded"); }
        }

        private bool _selected = false;
        [Browsable(false)]
        public bool Selected
        {
            get { return _selected; }
            set 
            {
                // The equality check means assigning the same value raises nothing.
                if (_selected != value)
                {
                    _selected = value;
                    NotifyChanged("Selected");
                }
            }
        }

        #region INotifyPropertyChanged interface

        [Browsable(false)]
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        ///Notify UIProperty changed when I call the function or Property value value changed
        /// </summary>
        /// <param name="propertyNames">property names</param>
        [Browsable(false)]
        public virtual void NotifyChanged(params string[] propertyNames)
        {
            // Events fire in the order the names are passed; for example, Height's setter raises
            // Height and then TrueHeight, and an empty call raises none.
            foreach (string propertyName in propertyNames)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The null check skips the call when there are no subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion
    }
}
