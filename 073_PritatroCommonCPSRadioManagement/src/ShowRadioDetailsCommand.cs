/*
 * Opens the detailed view for a radio by publishing a GoToRadioDetailsRequestedEvent through the
 * Prism event aggregator. The radio is the first item of the collection passed as the first
 * parameter.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command used to show the radio professional details
    /// </summary>
    public class ShowRadioDetailsCommand : SimpleCommandBase
    {
        #region implement SimpleCommandBase
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
                throw new ArgumentNullException();

            ObservableCollection<RadioBase> objColls = paras[0] as ObservableCollection<RadioBase>; 
            // Only the first radio of the collection is shown; any further items are ignored.
            RadioBase radio = objColls[0];

            if (radio == null)
                throw new ArgumentNullException();

            ShowRadioDetails(radio);
            return true;
        }
        #endregion

        private void ShowRadioDetails(RadioBase device)
        {
            // The command does not open the view itself; whichever subscribers handle the event
            // decide what is shown.
            ServiceLocator.Current.GetInstance<IEventAggregator>().
                 GetEvent<GoToRadioDetailsRequestedEvent>().
                 Publish(device);
        }
    }
}
