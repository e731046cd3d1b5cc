/*
 * Factory contract, also an IRFHandler, that builds value converters from sync item maps and
 * record sync handlers from recset maps.
 */
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using BL.RFHooks;

namespace BL.RadioDataHandler.Interface
{
    public interface ICE_Creater : IRFHandler
    {
        IConvertEM2BLElementExecuter CreateFieldValueConverter(Interface.MapOfSyncItem thisMapOfSyncItem);

        IRecordSyncHandler CreateRecordSyncHandler(Interface.MapOfOneTypeOfRecset thisMapOfRecSet);
    }
}
