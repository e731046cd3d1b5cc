using System;
using System.Collections.Generic;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A resource dictionary loaded once per source: every set editor that merges the same source
    /// shares the first one's resources instead of loading them again.
    /// </summary>
    public class SharedResourceDictionary : ResourceDictionary
    {
        private static readonly Dictionary<Uri, ResourceDictionary> Shared = new Dictionary<Uri, ResourceDictionary>();

        private Uri sharedSource;

        public new Uri Source
        {
            get
            {
                return this.sharedSource;
            }

            set
            {
                this.sharedSource = value;
                ResourceDictionary loaded;
                if (!Shared.TryGetValue(value, out loaded))
                {
                    base.Source = value;
                    Shared.Add(value, this);
                    return;
                }
                this.MergedDictionaries.Add(loaded);
            }
        }
    }
}
