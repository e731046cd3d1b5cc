using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// Creates, controls, clones, backs up and compares documents.
    /// </summary>
    public interface IDocumentFactory
    {
    }
}
