using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using IPProgramSystem = Pritatro.CommonCPS.RadioManagement.UIModels.IPProgramSystem;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The conversions of the PCR systems, keys, SAC/TGSA records, IP programming systems and
    /// data mining queries between the server's entities and the UI models.
    /// </summary>
    public static partial class ModelConverter
    {
        public static PCRSystem ToUiModel(this PCRRadioSystemSummary rawData, bool setValidator = true)
        {
            PCRSystem result = new PCRSystem(rawData);
            if (setValidator)
            {
                UIModelValidatorFactory.SetValidator(result);
            }

            return result;
        }

        public static PCRSystemInfo ToUiModel(this PCRSystemInfoSummary rawData)
        {
            return new PCRSystemInfo(rawData);
        }

        public static PCRSystemRadioInfo ToUiModel(this PCRSystemRadioInfoSummary rawData)
        {
            return new PCRSystemRadioInfo(rawData);
        }

        /// <summary>
        /// The UI model of the key's own kind; a key of a kind the client does not know gives null.
        /// </summary>
        public static PCRKeyBase ToUiModel(this MatrixKey rawData, bool setValidator = true)
        {
            PCRKeyBase result = null;
            if (rawData is MatrixPrivacyKey)
            {
                result = new PCRPrivacyKey((MatrixPrivacyKey)rawData);
            }
            else if (rawData is MatrixOTAPKey)
            {
                result = new PCROTAPKey((MatrixOTAPKey)rawData);
            }
            else if (rawData is MatrixRASKey)
            {
                result = new PCRRASKey((MatrixRASKey)rawData);
            }
            else if (rawData is MatrixSymmetricKey)
            {
                result = new PCRSymmetricKey((MatrixSymmetricKey)rawData);
            }

            if (result != null && setValidator)
            {
                UIModelValidatorFactory.SetValidator(result);
            }

            return result;
        }

        public static MatrixKey ToServerModel(this PCRKeyBase localData)
        {
            return localData.ToEntity();
        }

        public static IPProgramSystem ToUiModel(this Server.EntityModel.IPProgramSystem rawData)
        {
            return new IPProgramSystem(rawData);
        }

        public static Server.EntityModel.IPProgramSystem ToServerModel(this IPProgramSystem localData)
        {
            return localData.ToEntity();
        }

        public static PCRManageSystemSACInfo ToUiModel(this SACRecordSummary rawData)
        {
            return new PCRManageSystemSACInfo(rawData);
        }

        public static SACRecordSummary ToServerModel(this PCRManageSystemSACInfo localData)
        {
            return localData.ToEntity();
        }

        public static PCRManageSystemTGSAInfo ToUiModel(this TGSARecord rawData)
        {
            return new PCRManageSystemTGSAInfo(rawData);
        }

        public static TGSARecord ToServerModel(this PCRManageSystemTGSAInfo localData)
        {
            return localData.ToEntity();
        }

        public static Query ToUiModel(this QuerySummary rawData)
        {
            return new Query(rawData);
        }

        public static QuerySummary ToServerModel(this Query localData)
        {
            return localData.ToEntity();
        }

        public static Server.EntityModel.QueryGroup ToServerModel(this UIModels.QueryGroup localData)
        {
            return new Server.EntityModel.QueryGroup { Uuid = localData.ID ?? Guid.Empty, Name = localData.Name };
        }

        public static UIModels.QueryGroup ToUiModel(this Server.EntityModel.QueryGroup rawData)
        {
            return new UIModels.QueryGroup { ID = rawData.Uuid, Name = rawData.Name };
        }
    }
}
