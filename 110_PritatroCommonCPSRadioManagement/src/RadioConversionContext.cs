/*
 * Holds two radio lists for a conversion dialog, all radios and the selected ones; each starts as
 * an empty collection.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Radio Conversion Context.
    /// </summary>
    public class RadioConversionContext : Pritatro.CommonCPS.RadioManagement.UIModels.ContextBase
    {
        ObservableCollection<RadioBase> _radios = new ObservableCollection<RadioBase>();
        ObservableCollection<RadioBase> _selectedRadios = new ObservableCollection<RadioBase>();

        /// <summary>
        /// Radios.
        /// </summary>
        public ObservableCollection<RadioBase> Radios
        {
            get { return _radios; }
            // Replacing either collection raises no notification, so bindings keep the old
            // instance; changes inside a collection still notify through ObservableCollection.
            set { _radios = value; }
        }

        /// <summary>
        /// Selected Radios.
        /// </summary>
        public ObservableCollection<RadioBase> SelectedRadios
        {
            get { return _selectedRadios; }
            set { _selectedRadios = value; }
        }
    }
}
