/*
 * Keeps one shared IInteraction in a static field that GetInstance reads, creating a default
 * WindowsInteraction lazily, while CreateInstance and SetInteraction replace it.
 */
using Microsoft.Practices.Prism.Events;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.InteractionHelper
{
    public class InteractionFactory
    {
        private static IInteraction _instance = null;

        public static IInteraction GetInstance()
        {
            if (_instance == null)
            {
                _instance = new WindowsInteraction();
            }
            return _instance;
        }

        public static void CreateInstance(IEventAggregator eventAggregator)
        {
            // Overwrites any existing instance, so callers see the aggregator-backed one only if
            // it runs before they fetch theirs.
            _instance = new WindowsInteraction(eventAggregator);
        }

        /// <summary>
        /// This function used to mock interaction
        /// </summary>
        /// <param name="value"></param>
        public static void SetInteraction(IInteraction value)
        {
            // Passing null makes the next GetInstance build a new default.
            _instance = value;
        }
    }
}
