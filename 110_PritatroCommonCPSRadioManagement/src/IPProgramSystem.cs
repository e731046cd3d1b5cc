using System;
using Pritatro.CommonCPS.Server.EntityModel;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A system that PCR radios are programmed over IP through.
    /// </summary>
    public class IPProgramSystem : EntityWrapper<EntityModel.IPProgramSystem>
    {
        public IPProgramSystem()
            : this(new EntityModel.IPProgramSystem())
        {
        }

        /// <summary>
        /// A null system is replaced by an empty one, so the wrapped system is never null.
        /// </summary>
        public IPProgramSystem(EntityModel.IPProgramSystem system)
            : base(system ?? new EntityModel.IPProgramSystem())
        {
        }

        public EntityModel.IPProgramSystem GetRawObject()
        {
            return Entity;
        }

        public override Guid? ID
        {
            get { return Entity.Uuid; }
            set { Entity.Uuid = value ?? Guid.Empty; }
        }

        public string Alias
        {
            get { return Entity.Alias; }
            set
            {
                if (value != Entity.Alias)
                {
                    Entity.Alias = value;
                    RaisePropertyChanged(() => Alias);
                }
            }
        }

        public IPProgramSystemType SystemType
        {
            get { return Entity.SystemType; }
            set
            {
                if (value != Entity.SystemType)
                {
                    Entity.SystemType = value;
                    RaisePropertyChanged(() => SystemType);
                }
            }
        }

        public string HostNameOrAddress
        {
            get { return Entity.HostNameOrAddress; }
            set
            {
                if (value != Entity.HostNameOrAddress)
                {
                    Entity.HostNameOrAddress = value;
                    RaisePropertyChanged(() => HostNameOrAddress);
                }
            }
        }

        public int? NetworkID
        {
            get { return Entity.NetworkID; }
            set
            {
                if (value != Entity.NetworkID)
                {
                    Entity.NetworkID = value;
                    RaisePropertyChanged(() => NetworkID);
                }
            }
        }

        public int? Port
        {
            get { return Entity.Port; }
            set
            {
                if (value != Entity.Port)
                {
                    Entity.Port = value;
                    RaisePropertyChanged(() => Port);
                }
            }
        }

        public string AuthenticationKey
        {
            get { return Entity.AuthenticationKey; }
            set
            {
                if (value != Entity.AuthenticationKey)
                {
                    Entity.AuthenticationKey = value;
                    RaisePropertyChanged(() => AuthenticationKey);
                }
            }
        }

        public string AliasError { get; set; }

        public string HostNameOrAddressError { get; set; }

        public string NetworkIDError { get; set; }

        public string PortError { get; set; }

        public string AuthenticationKeyError { get; set; }

        public bool IsAliasEditable { get; set; }

        public bool IsHostNameOrAddressEditable { get; set; }

        public bool IsNetworkIDEditable { get; set; }

        public bool IsNetworkIDApplicable { get; set; }

        public bool IsPortEditable { get; set; }

        public bool IsPortApplicable { get; set; }

        public bool IsAuthenticationKeyEditable { get; set; }

        public bool IsAuthenticationKeyApplicable { get; set; }
    }
}
