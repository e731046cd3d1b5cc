using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The conversions of the TELTERA devices' passwords between the server's entities and the UI
    /// models.
    /// </summary>
    public static partial class ModelConverter
    {
        public static PBBUIPassword ToUiModel(this TELTERAPassword rawData)
        {
            return new PBBUIPassword(rawData);
        }
    }
}
