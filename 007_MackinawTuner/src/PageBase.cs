using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Base class for all tuner pages.
    /// </summary>
    public class PageBase : Page
    {
        /// <summary>
        /// These hooks do nothing by default; derived pages override only the setup steps they
        /// need.
        /// </summary>
        public virtual void InitPage()
        {
        }

        /// <summary>
        /// attach our data to the top tuning bar
        /// </summary>
        public virtual void AttachTuningBar()
        {
        }

        public virtual void Init()
        {
        }



        #region Constructors

        public PageBase()
        {
        }

        #endregion
    }
}
