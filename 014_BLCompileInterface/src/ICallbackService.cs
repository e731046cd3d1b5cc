using System.Collections.Generic;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// What the compile service offers a product's compile logic: supported versions, options
    /// and field values read from a codeplug.
    /// </summary>
    public interface ICallbackService
    {
        bool IsSupportedCPVersion(ProductFamily productFamily, string cpV);

        string GetMinimalSupportedVersion(ProductFamily productFamily);

        string GetLatestSupportedVersion(ProductFamily productFamily);

        List<HOption> GetFPSEnabledOptions(ProductFamily productFamily, MVOEntry mvoEntry, PbaObject pba, string securePartVer, DeviceInfo devInfo);

        List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo);

        List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry, DeviceInfo devInfo);
    }

    /// <summary>
    /// The log a value converter writes to.
    /// </summary>
    public interface ICallbackLoger
    {
        void Log(string msg);
    }

    /// <summary>
    /// Collects the messages a product's logic reports on document nodes.
    /// </summary>
    public interface IMessageSender
    {
        void SendMessage(BL.Core.Interface.INode node, BL.Core.Interface.MessageLevel level, params string[] parameters);

        void SendMessage(BL.Core.Interface.INode node, BL.Core.Interface.MessageLevel level, Pritatro.Common.CustomException.CPSErrorCodes errorCode, params string[] parameters);
    }

    /// <summary>
    /// What fix-up logic gets while it runs: messages for the user, flags shared between fix-ups,
    /// and model and MVO queries.
    /// </summary>
    public interface IFixupService : IMessageSender
    {
        List<BL.Core.Interface.CPSMessage> Messages { get; }

        bool NoError { get; }

        object GetFixupFlagByKey(string name);

        void AddFixupFlag(string name, object value);

        bool CheckModelNumberInModelGroup(ProductFamily productFamily, string mvoID, string mdGRP);

        MVOEntry GetMVOEntryFromBLDocument(BL.Core.Interface.IBLDocument doc);

        void Log(string msg);
    }
}
