/*
 * Concrete form of SelectKeysViewModel that adds no members, so the selection handling, the
 * select-all command and the add step all come from the base class.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor {
	public class SelectNormalKeysViewModel<T> : SelectKeysViewModel<T> where T : PCRKeyBase {
		public SelectNormalKeysViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddKeyContext<T> addKeyContext) : base(eventAggregator, serviceProxy, addKeyContext) {
		}

	}
}
