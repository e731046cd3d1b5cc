namespace BL.Operations.Interface
{
    using System.Collections.Generic;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// The model-tiering queries of the operations' internal utility that the flashport takes
    /// through the main container.
    /// </summary>
    public interface IBLOperationInternalUtilitiy
    {
        List<string> GetFPSFieldsName(PACType pacType, MVOEntry mvoEntry, BLVersion Version);

        List<KeyValuePair<string, bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion);
    }
}
