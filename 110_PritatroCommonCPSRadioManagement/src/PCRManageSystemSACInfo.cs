using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A SAC record of a PCR system.
    /// </summary>
    public class PCRManageSystemSACInfo : EntityWrapper<SACRecordSummary>
    {
        public PCRManageSystemSACInfo()
            : this(new SACRecordSummary())
        {
        }

        /// <summary>
        /// A null record is replaced by an empty one, so the wrapped record is never null.
        /// </summary>
        public PCRManageSystemSACInfo(SACRecordSummary record)
            : base(record ?? new SACRecordSummary())
        {
        }

        public SACRecordSummary GetRawObject()
        {
            return Entity;
        }

        public int? DeviceID
        {
            get { return Entity.DeviceID; }
            set
            {
                if (value != Entity.DeviceID)
                {
                    Entity.DeviceID = value;
                    RaisePropertyChanged(() => DeviceID);
                }
            }
        }

        /// <summary>
        /// The record's device kind by its name, as the views and the clone batch compare it.
        /// </summary>
        public string DeviceType
        {
            get { return Entity.DeviceType.ToString(); }
            set
            {
                SACDeviceType type = (SACDeviceType)Enum.Parse(typeof(SACDeviceType), value);
                if (type != Entity.DeviceType)
                {
                    Entity.DeviceType = type;
                    RaisePropertyChanged(() => DeviceType);
                }
            }
        }

        /// <summary>
        /// Whether another record of the system has the same device ID.
        /// </summary>
        public bool DuplicateDeviceID { get; set; }

        /// <summary>
        /// Whether the record has no physical serial number.
        /// </summary>
        public bool EmptyPSN { get; set; }

        public Guid? SystemUuid
        {
            get { return Entity.SystemUuid; }
            set
            {
                if (value != Entity.SystemUuid)
                {
                    Entity.SystemUuid = value;
                    RaisePropertyChanged(() => SystemUuid);
                }
            }
        }

        public Guid? RadioUuid
        {
            get { return Entity.RadioUuid; }
            set
            {
                if (value != Entity.RadioUuid)
                {
                    Entity.RadioUuid = value;
                    RaisePropertyChanged(() => RadioUuid);
                }
            }
        }

        public string SerialNumber
        {
            get { return Entity.SerialNumber; }
            set
            {
                if (value != Entity.SerialNumber)
                {
                    Entity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        public string PhysicalSerialNumber
        {
            get { return Entity.PhysicalSerialNumber; }
            set
            {
                if (value != Entity.PhysicalSerialNumber)
                {
                    Entity.PhysicalSerialNumber = value;
                    RaisePropertyChanged(() => PhysicalSerialNumber);
                }
            }
        }

        public bool EnabledOnSystem
        {
            get { return Entity.EnableOnSystem; }
            set
            {
                if (value != Entity.EnableOnSystem)
                {
                    Entity.EnableOnSystem = value;
                    RaisePropertyChanged(() => EnabledOnSystem);
                }
            }
        }

        public Guid? SACSiteSelUuid
        {
            get { return Entity.SACSiteSelUuid; }
            set
            {
                if (value != Entity.SACSiteSelUuid)
                {
                    Entity.SACSiteSelUuid = value;
                    RaisePropertyChanged(() => SACSiteSelUuid);
                }
            }
        }

        public Guid? RecordingSiteUuid
        {
            get { return Entity.RecordingSiteUuid; }
            set
            {
                if (value != Entity.RecordingSiteUuid)
                {
                    Entity.RecordingSiteUuid = value;
                    RaisePropertyChanged(() => RecordingSiteUuid);
                }
            }
        }

        public Guid? TelephoneGatewayUuid
        {
            get { return Entity.TelephoneGatewayUuid; }
            set
            {
                if (value != Entity.TelephoneGatewayUuid)
                {
                    Entity.TelephoneGatewayUuid = value;
                    RaisePropertyChanged(() => TelephoneGatewayUuid);
                }
            }
        }

        public int QueuePriority
        {
            get { return Entity.QueuePriority; }
            set
            {
                if (value != Entity.QueuePriority)
                {
                    Entity.QueuePriority = value;
                    RaisePropertyChanged(() => QueuePriority);
                }
            }
        }

        public int UserDomainID
        {
            get { return Entity.UserDomainID; }
            set
            {
                if (value != Entity.UserDomainID)
                {
                    Entity.UserDomainID = value;
                    RaisePropertyChanged(() => UserDomainID);
                }
            }
        }

        public bool GroupVoiceCall
        {
            get { return Entity.GroupVoiceCall; }
            set
            {
                if (value != Entity.GroupVoiceCall)
                {
                    Entity.GroupVoiceCall = value;
                    RaisePropertyChanged(() => GroupVoiceCall);
                }
            }
        }

        public bool GroupDataCall
        {
            get { return Entity.GroupDataCall; }
            set
            {
                if (value != Entity.GroupDataCall)
                {
                    Entity.GroupDataCall = value;
                    RaisePropertyChanged(() => GroupDataCall);
                }
            }
        }

        public bool IndividualVoiceCall
        {
            get { return Entity.IndividualVoiceCall; }
            set
            {
                if (value != Entity.IndividualVoiceCall)
                {
                    Entity.IndividualVoiceCall = value;
                    RaisePropertyChanged(() => IndividualVoiceCall);
                }
            }
        }

        public bool ReceiveIndividualVoiceCall
        {
            get { return Entity.ReceiveIndividualVoiceCall; }
            set
            {
                if (value != Entity.ReceiveIndividualVoiceCall)
                {
                    Entity.ReceiveIndividualVoiceCall = value;
                    RaisePropertyChanged(() => ReceiveIndividualVoiceCall);
                }
            }
        }

        public bool IndividualDataCall
        {
            get { return Entity.IndividualDataCall; }
            set
            {
                if (value != Entity.IndividualDataCall)
                {
                    Entity.IndividualDataCall = value;
                    RaisePropertyChanged(() => IndividualDataCall);
                }
            }
        }

        public bool BroadcastVoiceCall
        {
            get { return Entity.BroadcastVoiceCall; }
            set
            {
                if (value != Entity.BroadcastVoiceCall)
                {
                    Entity.BroadcastVoiceCall = value;
                    RaisePropertyChanged(() => BroadcastVoiceCall);
                }
            }
        }

        public bool SiteAllCall
        {
            get { return Entity.SiteAllCall; }
            set
            {
                if (value != Entity.SiteAllCall)
                {
                    Entity.SiteAllCall = value;
                    RaisePropertyChanged(() => SiteAllCall);
                }
            }
        }

        public bool MultiSiteAllCall
        {
            get { return Entity.MultiSiteAllCall; }
            set
            {
                if (value != Entity.MultiSiteAllCall)
                {
                    Entity.MultiSiteAllCall = value;
                    RaisePropertyChanged(() => MultiSiteAllCall);
                }
            }
        }

        public bool SystemAllCallTx
        {
            get { return Entity.SystemAllCallTx; }
            set
            {
                if (value != Entity.SystemAllCallTx)
                {
                    Entity.SystemAllCallTx = value;
                    RaisePropertyChanged(() => SystemAllCallTx);
                }
            }
        }

        public bool ShortDataCall
        {
            get { return Entity.ShortDataCall; }
            set
            {
                if (value != Entity.ShortDataCall)
                {
                    Entity.ShortDataCall = value;
                    RaisePropertyChanged(() => ShortDataCall);
                }
            }
        }

        public bool StatusCall
        {
            get { return Entity.StatusCall; }
            set
            {
                if (value != Entity.StatusCall)
                {
                    Entity.StatusCall = value;
                    RaisePropertyChanged(() => StatusCall);
                }
            }
        }

        public bool CallAlert
        {
            get { return Entity.CallAlert; }
            set
            {
                if (value != Entity.CallAlert)
                {
                    Entity.CallAlert = value;
                    RaisePropertyChanged(() => CallAlert);
                }
            }
        }

        public bool EmergencyCall
        {
            get { return Entity.EmergencyCall; }
            set
            {
                if (value != Entity.EmergencyCall)
                {
                    Entity.EmergencyCall = value;
                    RaisePropertyChanged(() => EmergencyCall);
                }
            }
        }

        public bool TelephoneCall
        {
            get { return Entity.TelephoneCall; }
            set
            {
                if (value != Entity.TelephoneCall)
                {
                    Entity.TelephoneCall = value;
                    RaisePropertyChanged(() => TelephoneCall);
                }
            }
        }

        public bool ReceiveTelephoneCall
        {
            get { return Entity.ReceiveTelephoneCall; }
            set
            {
                if (value != Entity.ReceiveTelephoneCall)
                {
                    Entity.ReceiveTelephoneCall = value;
                    RaisePropertyChanged(() => ReceiveTelephoneCall);
                }
            }
        }

        public bool RemoteMonitor
        {
            get { return Entity.RemoteMonitor; }
            set
            {
                if (value != Entity.RemoteMonitor)
                {
                    Entity.RemoteMonitor = value;
                    RaisePropertyChanged(() => RemoteMonitor);
                }
            }
        }

        public bool ReceiveRemoteMonitor
        {
            get { return Entity.ReceiveRemoteMonitor; }
            set
            {
                if (value != Entity.ReceiveRemoteMonitor)
                {
                    Entity.ReceiveRemoteMonitor = value;
                    RaisePropertyChanged(() => ReceiveRemoteMonitor);
                }
            }
        }

        public bool RadioCheckTX
        {
            get { return Entity.RadioCheckTX; }
            set
            {
                if (value != Entity.RadioCheckTX)
                {
                    Entity.RadioCheckTX = value;
                    RaisePropertyChanged(() => RadioCheckTX);
                }
            }
        }

        public bool InitiateStunRevive
        {
            get { return Entity.InitiateStunRevive; }
            set
            {
                if (value != Entity.InitiateStunRevive)
                {
                    Entity.InitiateStunRevive = value;
                    RaisePropertyChanged(() => InitiateStunRevive);
                }
            }
        }

        public bool ReceiveStunRevive
        {
            get { return Entity.ReceiveStunRevive; }
            set
            {
                if (value != Entity.ReceiveStunRevive)
                {
                    Entity.ReceiveStunRevive = value;
                    RaisePropertyChanged(() => ReceiveStunRevive);
                }
            }
        }

        public bool KillRX
        {
            get { return Entity.KillRX; }
            set
            {
                if (value != Entity.KillRX)
                {
                    Entity.KillRX = value;
                    RaisePropertyChanged(() => KillRX);
                }
            }
        }

        public bool KillTx
        {
            get { return Entity.KillTx; }
            set
            {
                if (value != Entity.KillTx)
                {
                    Entity.KillTx = value;
                    RaisePropertyChanged(() => KillTx);
                }
            }
        }

        public bool VoiceInterruptTX
        {
            get { return Entity.VoiceInterruptTX; }
            set
            {
                if (value != Entity.VoiceInterruptTX)
                {
                    Entity.VoiceInterruptTX = value;
                    RaisePropertyChanged(() => VoiceInterruptTX);
                }
            }
        }
    }
}
