using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A numeric field, with its range and step.
    /// </summary>
    public interface INumericField : IField
    {
        ConsMethodInfo ConStepConstraint { get; }
        bool IsCustomRange { get; set; }
    }
}
