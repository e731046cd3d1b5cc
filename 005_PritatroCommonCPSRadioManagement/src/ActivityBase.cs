/*
 * Shared base for panels that hold widgets on a canvas of a given height. Widgets, Height and
 * TrueHeight raise change events only when the new value differs from the old one.
 * Browsable(false) on every member keeps them out of property browsers, so subclasses list only
 * their own fields.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class ActivityBase : ItemBase
    {
        [Browsable(false)]
        public string Name { get; set; }

        [Browsable(false)]
        public string Description { get; set; }

        private List<WidgetBase> widgets = null;
        [Browsable(false)]
        public List<WidgetBase> Widgets
        {
            get { return widgets; }
            set 
            {
                if (this.widgets != value)
                {
                    this.widgets = value;
                    this.NotifyChanged("Widgets");
                }
            }
        }


        /// <summary>
        /// The default comes from WidgetsConstant, and every new panel starts at that height.
        /// </summary>
        private double height = WidgetsConstant._defaultcanvasHeight;
        [Browsable(false)]
        public double Height
        {
            get { return height; }
            set 
            {
                // The setter also announces TrueHeight because that value is derived from Height,
                // so views bound to it refresh.
                if (height != value)
                {
                    height = value;
                    NotifyChanged("Height");
                    NotifyChanged("TrueHeight");
                }
            }
        }

        private double trueHeight;
        [Browsable(false)]
        public double TrueHeight
        {
            // The getter always computes its value from Height; for example, a Height of 400
            // yields 405.
            get { return Height + 5; }
            set
            {
                if (trueHeight != value)
                {
                    trueHeight = value;
                    NotifyChanged("TrueHeight");
                }
            }
        }
    }
}
