using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// What a node tells about its state to the ones that show or edit it.
    /// </summary>
    public interface INodeInteraction
    {

        CPSMessage InvalidError { get; }
        void SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes errorCodeID, params string[] parameters);
        void SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes errorCodeID);
    }
}
