using System;
using System.ComponentModel;
using System.Windows.Input;
using CommonResources;
using SpecialFeatures.Comms;
using SpecialFeatures.Utilities;

namespace SpecialFeatures.MultiCodeplug
{
    /// <summary>
    /// The codeplug slots of the connected radio: read from it, and the one selected switched to
    /// or deleted on it.
    /// </summary>
    public class MultiCodeplugViewModel : INotifyPropertyChanged
    {
        private readonly InitializeMultiCodeplugDelegate _initializeMultiCodeplug;
        private string _status;

        public event PropertyChangedEventHandler PropertyChanged;

        public MultiCodeplugViewModel(GenerateCodeplugDelegate generateCodeplug, UninitializeCodeplugDelegate uninitializeCodeplug, InitializeMultiCodeplugDelegate initializeMultiCodeplug)
        {
            _initializeMultiCodeplug = initializeMultiCodeplug;

            ReadCodeplugsCommand = new RelayCommand(ReadCodeplugsExecute);
            SwitchCodeplugCommand = new RelayCommand(SwitchCodeplugExecute, p => CodeplugCollection.CanSwitchCodeplug(CodeplugCollection.SelectedCodeplug));
            DeleteCodeplugCommand = new RelayCommand(DeleteCodeplugExecute, p => CodeplugCollection.CanDeleteCodeplug(CodeplugCollection.SelectedCodeplug));
        }

        public MultiCodeplugCollection CodeplugCollection { get; } = new MultiCodeplugCollection();

        public ICommand ReadCodeplugsCommand { get; }

        public ICommand SwitchCodeplugCommand { get; }

        public ICommand DeleteCodeplugCommand { get; }

        public string Status
        {
            get { return _status; }
            private set
            {
                _status = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Status)));
            }
        }

        /// <summary>
        /// Lists every slot of the radio, those it holds no codeplug in marked empty.
        /// </summary>
        public void ReadCodeplugsExecute(object parameter)
        {
            CodeplugCollection.Codeplugs.Clear();
            CommonUtility.MultiCodeplugInfo info = MultiCodeplugUtility.TryGetMultiCodeplugInfo();
            if (info == null)
            {
                Status = AppResources.MultiCodeplug_Could_Not_Update_Codeplug_List;
                return;
            }

            for (int index = MultiCodeplugDefinitions.PrimaryCodeplugIndex; index < MultiCodeplugDefinitions.MaximumCodeplugAmount; index++)
            {
                bool held = info.Codeplugs.TryGetValue(index, out string name);
                CodeplugCollection.Codeplugs.Add(new MultiCodeplug
                {
                    Index = index,
                    Codeplug = held ? name.Trim('\0') : MultiCodeplugDefinitions.EmptyCodeplugName,
                    Alias = string.Empty,
                    IsEmpty = !held,
                    IsActive = held && index == info.ActiveCodeplugIndex,
                    FwCompatible = held && info.FirmwareCompatibleCodeplugs.ContainsKey(index),
                });
            }
            Status = AppResources.MultiCodeplug_Codeplug_List_Is_Updated;
        }

        /// <summary>
        /// The radio makes the selected codeplug its active one; the editor then takes it up.
        /// </summary>
        private void SwitchCodeplugExecute(object parameter)
        {
            MultiCodeplug selected = CodeplugCollection.SelectedCodeplug;
            if (OnRadio(proxy => proxy.SwitchCodeplug(selected.Index)) && CodeplugCollection.SwitchCodeplug(selected))
            {
                _initializeMultiCodeplug?.Invoke();
                Status = AppResources.MultiCodeplug_Codeplug_Is_Switched;
            }
            else
            {
                Status = AppResources.MultiCodeplug_Failed_To_Switch_Codeplug;
            }
        }

        private void DeleteCodeplugExecute(object parameter)
        {
            MultiCodeplug selected = CodeplugCollection.SelectedCodeplug;
            if (OnRadio(proxy => proxy.DeleteCodeplug(selected.Index)) && CodeplugCollection.DeleteCodeplug(selected))
            {
                Status = AppResources.MultiCodeplug_Codeplug_Is_Deleted;
            }
            else
            {
                Status = AppResources.MultiCodeplug_Could_Not_Delete_Codeplug;
            }
        }

        /// <summary>Whether the radio, once connected, did what was asked.</summary>
        private static bool OnRadio(Func<IDeviceProxy, bool?> operation)
        {
            try
            {
                using (IDeviceProxy proxy = MultiCodeplugUtility.ConnectWithTimeout())
                {
                    return operation(proxy) == true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
