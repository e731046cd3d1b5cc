/*
 * Keeps a show or hide flag for the dialog of each user operation, and converts between these UI
 * objects and the serializable form stored in application settings. Reading parses stored
 * operation names back into enum values. A lookup returns true when an operation has no entry, so
 * dialogs are shown by default. Merging overlays new flags on existing ones before they are
 * serialized back. Unlike the other UI models, these setters notify on any real change whatever
 * IsLoading is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for DialogVisibility.
    /// </summary>
    public class DialogVisibility : UIModelBase
    {
        private UserOperationType _operation;

        private bool _show;

        /// <summary>
        /// Gets or sets the Operation.
        /// </summary>
        public UserOperationType Operation
        {
            get
            {
                return _operation;
            }

            set
            {
                if (value != _operation)
                {
                    _operation = value;
                    RaisePropertyChanged("Operation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Show.
        /// </summary>
        public bool Show
        {
            get
            {
                return _show;
            }

            set
            {
                if (value != _show)
                {
                    _show = value;
                    RaisePropertyChanged("Show");
                }
            }
        }

        public static IEnumerable<DialogVisibility> GetDialogVisibilitiesSettingFromSerialization(SerializableDialogVisibilities visibilities)
        {
            // The Select is deferred, so names are parsed each time the result is enumerated. A
            // name that matches no UserOperationType member, even ignoring case, throws at that
            // point and not here.
            return visibilities.Dialogs.Select<SerializableDialogVisibilities.SerializableDialog, DialogVisibility>(serializableDialog =>
            {
                return new DialogVisibility
                {
                    Operation = (UserOperationType)System.Enum.Parse(typeof(UserOperationType), serializableDialog.Operation, true),
                    Show = serializableDialog.Show
                };
            });
        }

        public static IEnumerable<DialogVisibility> GetDialogVisibilitiesSetting()
        {
            return GetDialogVisibilitiesSettingFromSerialization(Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.DialogVisibilities);
        }

        public static bool GetDialogVisibilitySetting(UserOperationType operation, IEnumerable<DialogVisibility> visibilities)
        {
            IEnumerable<DialogVisibility> setting = visibilities.Where(dialog => dialog.Operation == operation);
            // Example: for the list [{X, false}], X gives false and any other operation gives
            // true. Two entries for the same operation make Single throw.
            return setting.Any() ? setting.Single().Show : true;
        }

        public static bool GetDialogVisibilitySetting(UserOperationType operation)
        {
            return GetDialogVisibilitySetting(operation, GetDialogVisibilitiesSetting());
        }
        
        /// <summary>
        /// ToList runs the query at once, so the returned object holds a fixed list rather than a
        /// lazy query over visibilities.
        /// </summary>
        public static SerializableDialogVisibilities SerializeDialogVisibilities(IEnumerable<DialogVisibility> visibilities)
        {
            return new SerializableDialogVisibilities
            {
                Dialogs = visibilities.Select<DialogVisibility, SerializableDialogVisibilities.SerializableDialog>(setting =>
                {
                    return new SerializableDialogVisibilities.SerializableDialog
                    {
                        Operation = setting.Operation.ToString(),
                        Show = setting.Show
                    };
                })
                .ToList()
            };
        }

        public static IEnumerable<DialogVisibility> MergeDialogVisibilities(IEnumerable<DialogVisibility> newSettings, IEnumerable<DialogVisibility> existingSettings)
        {
            // ToDictionary throws if existingSettings holds the same operation twice. In
            // newSettings a repeated operation is allowed, and the last one wins. Example:
            // existing {A:true, B:true} merged with new {B:false, C:false} gives A true, B false,
            // C false.
            Dictionary<UserOperationType, bool> dict = existingSettings.ToDictionary(d => d.Operation, d => d.Show);
            foreach (DialogVisibility newSetting in newSettings)
            {
                dict[newSetting.Operation] = newSetting.Show;
            }
            // The result is lazy and builds new DialogVisibility objects on every enumeration. Its
            // order follows the dictionary and is not promised.
            return dict.Select(setting => new DialogVisibility { Operation = setting.Key, Show = setting.Value });
        }
    }
}
