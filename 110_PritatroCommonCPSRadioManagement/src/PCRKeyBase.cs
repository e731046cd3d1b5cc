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
