using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A key the server keeps for PCR radios: a row of the PCR key grids.
    /// </summary>
    public abstract class PCRKeyBase : EntityWrapper<MatrixKey>
    {
        protected PCRKeyBase(MatrixKey key)
            : base(key)
        {
        }

        public MatrixKey GetRawObject()
        {
            return Entity;
        }

        /// <summary>
        /// The key's ID on the server.
        /// </summary>
        public Guid MatrixKeyUuid
        {
            get { return Entity.Uuid; }
            set { Entity.Uuid = value; }
        }

        public override Guid? ID
        {
            get { return Entity.Uuid; }
            set { Entity.Uuid = value ?? Guid.Empty; }
        }

        /// <summary>
        /// How many configurations name the key; a named key keeps its ID.
        /// </summary>
        public int ReferenceCount
        {
            get { return Entity.ReferenceCount; }
            set { Entity.ReferenceCount = value; }
        }

        /// <summary>
        /// The key's value as the user types it.
        /// </summary>
        public abstract string KeyValue { get; set; }

        public string KeyAliasError { get; set; }

        public string KeyValueError { get; set; }

        public bool IsKeyAliasEditable { get; set; }

        public bool IsKeyValueEditable { get; set; }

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
    }
}
