using System;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The class is to store language pack information for choosing.
    /// </summary>
    public class ChooseLanguageInfo : DependencyObject
    {   
        /// <summary>
        /// Registered as a dependency property so bindings see changes to Selected, and the name
        /// given here must match the CLR property. The default metadata makes it false at first.
        /// The other properties are plain and do not notify. As a DependencyObject, an instance
        /// belongs to the thread that created it.
        /// </summary>
        public static readonly DependencyProperty SelectedProperty = DependencyProperty.Register("Selected", typeof(Boolean), typeof(ChooseLanguageInfo), new PropertyMetadata());

        public Boolean Selected
        {
            get { return (Boolean)GetValue(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        /// <summary>
        /// Language Pack Uuid
        /// </summary>
        public Guid Uuid { get; set; }

        /// <summary>
        /// Language Pack Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Language Pack Size
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// Language Pack Locale
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Language Pack Version
        /// </summary>
        public string Version { get; set; }
        
        /// <summary>
        /// TimeStamp
        /// </summary>
        public byte[] TimeStamp { get; set; }
    }
}
