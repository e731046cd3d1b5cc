using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DataVirtualization;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Models
{
    /// <summary>
    /// A feature licence of a radio as the older licence screens (091, 092) show it: the client's
    /// licence row with the comments the RM server keeps for it.
    /// </summary>
    public class RadioLicenseBase : UIModels.RadioLicenseBase
    {
        private string comments;

        public string Comments
        {
            get { return comments; }
            set { comments = value; RaisePropertyChanged("Comments"); }
        }
    }

    public class PCRRadioLicense : RadioLicenseBase
    {
    }

    /// <summary>
    /// A PCR licence of an entitlement ID, with the feature code it unlocks.
    /// </summary>
    public class PCREIDDetail : UIModels.PCREIDDetail
    {
        public string FeatureCode { get; set; }
    }

    /// <summary>
    /// A radio as the older screens list it.
    /// </summary>
    public class DeviceBase
    {
        public DeviceBase(DeviceGroup group)
        {
            CurentDeviceGroup = group;
        }

        public ProductFamily? ProductFamily { get; set; }

        public Guid DeviceID { get; set; }

        public string SerialNumber { get; set; }

        public string ModelNumber { get; set; }

        public string RadioAlias { get; set; }

        public string Comments { get; set; }

        public string FirmwareVersion { get; set; }

        public string CodeplugVersion { get; set; }

        public string TemplateName { get; set; }

        public string JobName { get; set; }

        public Guid? WorkingCodeplugUUID { get; set; }

        public RadioStatus RadioStatus { get; set; }

        public int ChangeIndicator { get; set; }

        public CruncherStatus CruncherStatus { get; set; }

        public JobStatus JobStatus { get; set; }

        public JobType JobType { get; set; }

        public DeviceGroup CurentDeviceGroup { get; set; }
    }

    /// <summary>
    /// A PCR radio with its addresses and the features its licence (CFS) holds.
    /// </summary>
    public class PCRDevice : DeviceBase
    {
        public PCRDevice(DeviceGroup group)
            : base(group)
        {
        }

        public string AccessoryIP { get; set; }

        public string SubscriberIP { get; set; }

        public int? RadioId { get; set; }

        public int? CAI { get; set; }

        public ObservableCollection<PcrCFSItem> LicensedFeatureList { get; set; }

        public string LicensedFeaturesSummary { get; set; }
    }

    /// <summary>
    /// The group a radio is in, under its parent group when one is given.
    /// </summary>
    public class DeviceGroup
    {
        public DeviceGroup(DeviceGroup parent)
        {
            Parent = parent;
        }

        public DeviceGroup Parent { get; private set; }

        public string Name { get; set; }

        public Guid? DeviceGroupID { get; set; }
    }

    /// <summary>
    /// A firmware package a radio's codeplug can be moved to (PCR radios list none).
    /// </summary>
    public class Software
    {
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Constants
{
    /// <summary>
    /// The products and screens the older licence services are made for.
    /// </summary>
    public static class PACIdentifiers
    {
        public const string PCR = "PCR";
        public const string PCRRadioLicense = "PCRRadioLicense";
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs
{
    /// <summary>
    /// Asks whether a run goes on with the next radio; IsContinue is the answer.
    /// </summary>
    public class ContinueDialogEventArgs : EventArgs
    {
        public ContinueDialogEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }

        public bool IsContinue { get; set; }
    }

    public class NotificationDialogEventArgs : EventArgs
    {
        public NotificationDialogEventArgs(string message, string title)
        {
            Message = message;
            Title = title;
        }

        public string Message { get; private set; }

        public string Title { get; private set; }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services
{
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs;

    /// <summary>
    /// What a background run of an older screen is given, and how it asks the screen: its
    /// argument, whether it ran to the end, and requests for dialogs and the cancel button.
    /// </summary>
    public class BackgroundWorkerNotification
    {
        public BackgroundWorkerNotification(object argument)
        {
            Argument = argument;
        }

        public object Argument { get; private set; }

        public bool Confirmed { get; set; }

        public event EventHandler DisableCancelButton;

        public event EventHandler<ContinueDialogEventArgs> ContinueDialogRequest;

        public event EventHandler<NotificationDialogEventArgs> NotificationMessageDialogRequest;

        public void RaiseDisableCancelButton(EventArgs e)
        {
            DisableCancelButton?.Invoke(this, e ?? EventArgs.Empty);
        }

        public void RaiseContinueDialogRequest(ContinueDialogEventArgs e)
        {
            ContinueDialogRequest?.Invoke(this, e);
        }

        public void RaiseNotificationMessageDialogRequest(NotificationDialogEventArgs e)
        {
            NotificationMessageDialogRequest?.Invoke(this, e);
        }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels
{
    /// <summary>
    /// The rows an older screen asks its view to print or show for printing.
    /// </summary>
    public class PrintArgs<T> : EventArgs
    {
        public PrintArgs(IList<T> records)
        {
            Records = records;
        }

        public IList<T> Records { get; private set; }
    }

    /// <summary>
    /// The file an older screen asks its view to export to, and the rows when none is selected.
    /// </summary>
    public class ExportArgs<T> : EventArgs
    {
        public string FileName { get; set; }

        public string FileExt { get; set; }

        public bool NeedReplace { get; set; }

        public bool NeedHeader { get; set; }

        public IList<T> ExportRecord { get; set; }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Events
{
    /// <summary>
    /// A page of the radio licence list (092) was read.
    /// </summary>
    public class PostPagedRadioLicenseInfoLoadedEvent : CompositePresentationEvent<DataRefreshReason> { }

    /// <summary>
    /// A page of the radios a chosen licence can go to (091) was read.
    /// </summary>
    public class PostPagedRadioLicenseAvailableDevicesLoadedEvent : CompositePresentationEvent<DataRefreshReason> { }

    /// <summary>
    /// The entitlement ID given is not one the licence server knows.
    /// </summary>
    public class ValidateEIDFailedEvent : CompositePresentationEvent<string> { }
}
