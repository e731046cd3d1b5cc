using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The members of a node that the business layer itself uses.
    /// </summary>
    public interface INodeInternal
    {
        bool OperationalAction_Start();
        void ValidateAllCons_Initialize();

        bool IsPotentialMVOStaticTieredOut { get; set; }

        bool PossibleFamilyTieredOut { get; set; }

        bool PossibleMVOTieredOutOnlyByOptions { get; set; }

        IRecSet TopRecSet { get; }
    
        IRecord TopRecord { get; }

        void OperationalAction_End(bool reStart);
    }
}
