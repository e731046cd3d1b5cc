// Stand-in for the Radio Management server (a server that commands radios, which can't be had
// here): its session service, beside the service-management service of the discovery server
// stand-in on the same port, with the same users. It signs users in by the name and password each
// message carries, keeps in memory the groups, radios (each in the group it is added to) and jobs
// that clients add, answers counts and pages from them, lists the system keys uploaded to the
// service-management service, and tells the sessions that asked for events of each change. It
// sends no job to a radio.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Serialization;
using ASK.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.ServerCallbackContract;
using Pritatro.Security.SamlTokenComponent;
using RMDiscoveryServer;

namespace RMServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class RMServerService : DiscoveryService, IRMServer
    {
        private readonly string version;
        private readonly string hostID = Guid.NewGuid().ToString("N").ToUpperInvariant();
        private readonly Dictionary<string, IServerCallback> listeners = new Dictionary<string, IServerCallback>();
        private readonly List<Group> groups = new List<Group>();
        private readonly List<RadioSummary> radios = new List<RadioSummary>();
        private readonly Dictionary<Guid, Radio> radioEntities = new Dictionary<Guid, Radio>();
        private readonly List<ReadWriteJob> jobs = new List<ReadWriteJob>();

        public RMServerService(string version, string packageFolder, IDictionary<string, string> users)
            : base(packageFolder, users)
        {
            this.version = version;
        }

        /// <summary>
        /// Hosts the service at net.tcp://address:port/RMServer and the service management at
        /// net.tcp://address:port/RMDiscoveryServer; the caller closes the host.
        /// </summary>
        public static ServiceHost Host(RMServerService service, string address, int port)
        {
            ServiceHost host = new ServiceHost(service);
            // One binding for both, so that they share the port's listener.
            Binding binding = SamlTokenHelper.CreateBinding();
            host.AddServiceEndpoint(typeof(IRMServer), binding, SamlTokenHelper.CreateAddress(address, port, "RMServer"));
            host.AddServiceEndpoint(typeof(IRMServiceManagement), binding, SamlTokenHelper.CreateAddress(address, port, "RMDiscoveryServer"));
            host.Description.Behaviors.Add(new FaultReplyBehavior());
            host.Open();
            return host;
        }

        /// <summary>
        /// Fails the call unless the message's user name and password are a user's.
        /// </summary>
        private void SignIn()
        {
            string userName;
            if (!this.IsUser(out userName))
            {
                throw Fault(CommonErrorCode.AuthenticationFailed, "Wrong user name or password.");
            }
        }

        private static FaultException<CommonExceptionData> Fault(CommonErrorCode code, string message)
        {
            return new FaultException<CommonExceptionData>(new CommonExceptionData { ErrorCode = code, Message = message }, message);
        }

        /// <summary>
        /// Tells every session that asked for events of a change; a session that can't be reached
        /// is dropped.
        /// </summary>
        private void Raise(string entityType, ChangeAction action, params Guid[] uuids)
        {
            ClientEventInfo e = new ClientEventInfo { EntityType = entityType, ChangeAction = action, EntityUuids = uuids.ToList() };
            KeyValuePair<string, IServerCallback>[] targets;
            lock (this.syncRoot)
            {
                targets = this.listeners.ToArray();
            }
            foreach (var target in targets)
            {
                try
                {
                    target.Value.OnServerEvent(e);
                }
                catch (Exception)
                {
                    lock (this.syncRoot)
                    {
                        this.listeners.Remove(target.Key);
                    }
                }
            }
        }

        public ServerInfo OpenSession(string clientId, RMCInfo clientInfo, bool receiveEvents)
        {
            this.SignIn();
            if (receiveEvents)
            {
                lock (this.syncRoot)
                {
                    this.listeners[OperationContext.Current.SessionId] = OperationContext.Current.GetCallbackChannel<IServerCallback>();
                }
            }
            return new ServerInfo
            {
                ServerName = Environment.MachineName,
                ServerVersion = new ServerVersion { RMVersion = this.version },
                DBUpgradeVersionInfo = new DBUpgradeVersionInfo()
            };
        }

        public void CloseSession()
        {
            lock (this.syncRoot)
            {
                this.listeners.Remove(OperationContext.Current.SessionId);
            }
        }

        public string GenerateHostID()
        {
            this.SignIn();
            return this.hostID;
        }

        /// <summary>
        /// The system keys uploaded through the service-management service, each as its XML.
        /// </summary>
        public IList<string> GetSystemKeyPermissions()
        {
            this.SignIn();
            XmlSerializer serializer = new XmlSerializer(typeof(SystemKeyPermissionData));
            lock (this.syncRoot)
            {
                return this.systemKeys.Select(key =>
                {
                    StringWriter writer = new StringWriter();
                    serializer.Serialize(writer, key);
                    return writer.ToString();
                }).ToList();
            }
        }

        public Group AddGroup(Guid? parentGroupUuid)
        {
            this.SignIn();
            Group group;
            lock (this.syncRoot)
            {
                if (parentGroupUuid.HasValue && !this.groups.Any(g => g.Uuid == parentGroupUuid.Value))
                {
                    throw Fault(CommonErrorCode.ExchangeData_Failure, "No such parent group.");
                }
                group = new Group { Uuid = Guid.NewGuid(), ParentGroupUuid = parentGroupUuid, Name = "Group " + (this.groups.Count + 1) };
                this.groups.Add(group);
            }
            this.Raise(typeof(Group).Name, ChangeAction.Insert, group.Uuid);
            return group;
        }

        public IList<Group> ListGroups()
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.groups.ToList();
            }
        }

        public RadioSummary AddRadio(Radio newRadio)
        {
            this.SignIn();
            // An APX radio is listed with the summary of its family.
            RadioSummary summary = newRadio is APXRadio ? new ASTRORadioSummary() : new RadioSummary();
            summary.Uuid = Guid.NewGuid();
            // The radios it keeps are digital radios, which every client but an IP site's lists.
            summary.WorkMode = WorkMode.Digital;
            if (newRadio is APXRadio)
            {
                ((ASTRORadioSummary)summary).Provisioned = ((APXRadio)newRadio).Provisioned;
            }
            lock (this.syncRoot)
            {
                if (this.radios.Any(r => string.Equals(r.SerialNumber, newRadio.SerialNumber, StringComparison.OrdinalIgnoreCase)))
                {
                    throw Fault(CommonErrorCode.ExchangeData_Failure, "A radio with serial number " + newRadio.SerialNumber + " is already kept.");
                }
                this.PutInGroup(summary, newRadio.GroupUuid);
                this.radios.Add(summary);
                newRadio.Uuid = summary.Uuid;
                // A radio added by hand has not been read yet.
                newRadio.RadioStatus = newRadio.RadioStatus ?? RadioStatus.None;
                Summarize(summary, newRadio);
                this.radioEntities[summary.Uuid] = newRadio;
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Insert, summary.Uuid);
            return summary;
        }

        /// <summary>
        /// The radios of a group (of its sub-groups too when asked), all radios when none is given,
        /// the radios in no group for the empty UUID (the client's Unassigned).
        /// </summary>
        private IEnumerable<RadioSummary> RadiosOf(Guid? groupUuid, bool includeSubGroups)
        {
            if (!groupUuid.HasValue)
            {
                return this.radios;
            }
            if (groupUuid == Guid.Empty)
            {
                return this.radios.Where(r => !r.GroupUuid.HasValue);
            }
            HashSet<Guid?> groupIds = new HashSet<Guid?>(includeSubGroups ? this.GroupAndSubGroups(groupUuid.Value).Select(g => (Guid?)g) : new[] { groupUuid });
            return this.radios.Where(r => groupIds.Contains(r.GroupUuid));
        }

        public int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.RadiosOf(groupUuid, includeSubGroups).Count();
            }
        }

        public byte[] ListRadioSummary(int startIndex, int length, Guid? groupId, WorkMode workMode, bool includeSubGroups)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return ConfigurationDataModelUtils.SerializeAndZip(this.RadiosOf(groupId, includeSubGroups).Skip(startIndex).Take(length).ToList());
            }
        }

        public byte[] ListRadioSummaryByIds(List<Guid> radioSummaryIds)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return ConfigurationDataModelUtils.SerializeAndZip(this.radios.Where(r => radioSummaryIds.Contains(r.Uuid)).ToList());
            }
        }

        /// <summary>
        /// The radio as it was added, with its codeplugs (the stand-in keeps no shallow form).
        /// </summary>
        public Radio GetRadio(Guid radioId, bool isDeep)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                Radio radio;
                return this.radioEntities.TryGetValue(radioId, out radio) ? radio : null;
            }
        }

        public RadioSummary GetRadioSumary(Guid radioId)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.radios.FirstOrDefault(r => r.Uuid == radioId);
            }
        }

        /// <summary>
        /// The radio whose device ID, the serial number of the radios it keeps, is given.
        /// </summary>
        public Radio GetRadioByDeviceId(string deviceID, bool isDeep)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.radioEntities.Values.FirstOrDefault(r => string.Equals(r.SerialNumber, deviceID, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// A row of a CSV import: a new serial number adds an APX radio, a kept one takes the row's
        /// alias and comments.
        /// </summary>
        public RadioSummary ImportRadioFromCSV(Guid batchJobContainerUuid, ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            Radio radio = this.GetRadioByDeviceId(csvRequest.SerialNumber, true);
            if (radio == null)
            {
                return this.AddRadio(new APXRadio { SerialNumber = csvRequest.SerialNumber, Comments = csvRequest.Comments, WorkingCodeplug = new APXCodeplug { RadioAlias = csvRequest.RadioAlias } });
            }
            lock (this.syncRoot)
            {
                radio.Comments = csvRequest.Comments ?? radio.Comments;
                radio.WorkingCodeplug = radio.WorkingCodeplug ?? new APXCodeplug();
                radio.WorkingCodeplug.RadioAlias = csvRequest.RadioAlias ?? radio.WorkingCodeplug.RadioAlias;
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, radio.Uuid);
            return this.GetRadioSumary(radio.Uuid);
        }

        /// <summary>
        /// Schedules a job of a radio in a job container, under the container's name with the job's
        /// type; the radio's summary shows the job.
        /// </summary>
        public ReadWriteJob AddReadWriteJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jr, ValidateEntitySet validSet)
        {
            this.SignIn();
            ReadWriteJob job;
            lock (this.syncRoot)
            {
                RadioSummary radio = this.radios.FirstOrDefault(r => r.Uuid == jr.RadioUuid);
                if (radio == null)
                {
                    throw Fault(CommonErrorCode.ExchangeData_Failure, "No such radio.");
                }
                radio.JobType = jr.JobType;
                radio.JobStatus = JobStatus.Scheduled;
                job = new ReadWriteJob
                {
                    Uuid = Guid.NewGuid(),
                    Radio = new Radio { Uuid = radio.Uuid, SerialNumber = radio.SerialNumber, ModelNumber = radio.ModelNumber },
                    JobContainer = new JobContainerSummary { Uuid = batchJobContainerUuid, JobName = this.jobContainers.FirstOrDefault(c => c.Uuid == batchJobContainerUuid)?.JobName, JobType = jr.JobType },
                    CreatedDate = DateTime.Now,
                    JobStatus = JobStatus.Scheduled
                };
                this.jobs.Add(job);
            }
            this.Raise(typeof(ReadWriteJob).Name, ChangeAction.Insert, job.Uuid);
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, jr.RadioUuid);
            return job;
        }

        public int GetJobCount(Guid jbcUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.JobsIn(jbcUuid).Count();
            }
        }

        /// <summary>
        /// Sends a fault as the reply of the call that failed (with the reply's action). Mono's
        /// duplex client takes a fault under any other action for a callback and fails on it.
        /// </summary>
        private class FaultReplyBehavior : IServiceBehavior, IErrorHandler
        {
            public bool HandleError(Exception error)
            {
                return true;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                FaultException faultException = error as FaultException ?? Fault(CommonErrorCode.ExchangeData_Failure, error.Message);
                MessageHeaders request = OperationContext.Current.IncomingMessageHeaders;
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), request.Action + "Response");
                fault.Headers.RelatesTo = request.MessageId;
            }

            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                {
                    dispatcher.ErrorHandlers.Add(this);
                }
            }

            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
                Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
            {
            }

            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }
        }
    }
}
