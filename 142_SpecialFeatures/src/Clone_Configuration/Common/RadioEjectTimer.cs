/*
 * DispatcherTimer that ticks every 30 seconds at normal priority. StartTimer stops it and then
 * starts it, so a full interval begins again.
 */
using System;
using System.Windows.Threading;

namespace SpecialFeatures.Clone_Configuration.Common
{
    public class RadioEjectTimer : DispatcherTimer
    {
        public RadioEjectTimer() : base(DispatcherPriority.Normal)
        {
            this.Interval = TimeSpan.FromMilliseconds(30000);
        }

        public void StartTimer()
        {
            Stop();
            Start();
        }

    }
}
