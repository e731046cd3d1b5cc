/*
 * Publishes GoToRadioReportsRequestedEvent through the Prism event aggregator for the first radio
 * of the selection, so that subscribers can open that radio's reports. Execution returns true once
 * the event is published.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	public class PrepareReportsInRadioViewCommmand : SimpleCommandBase
	{
		#region Protected Methods

		protected override object ExecuteCmd(params object[] paras)
		{
			if (paras == null || paras.Count() < 1)
			{
				throw new ArgumentNullException();
			}

			// Only the first element is used. A parameter of another type gives null and a
			// NullReferenceException, and an empty collection throws on the index.
			RadioBase device = (paras[0] as ObservableCollection<RadioBase>)[0];
			if (device == null)
			{
				throw new ArgumentNullException();
			}

			PrepareReports(device);
			return true;
		}

		#endregion Protected Methods

		#region Private Methods

		private void PrepareReports(RadioBase device)
		{
			// The aggregator is resolved from the service locator on every call.
			ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<
				GoToRadioReportsRequestedEvent>().Publish(device);
		}

		#endregion Private Methods
	}
}
