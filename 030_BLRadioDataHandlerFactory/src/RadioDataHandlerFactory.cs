/*
 * Maps a PACType to PAC-specific radio-data handlers by asking the RFHandlerFactory singleton for
 * each kind and casting the result to its interface; the methods keep no state.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RadioDataHandler.Interface;
using BL.RFHooks;

namespace BL.RadioDataHandler.Factory
{
    public class RadioDataHandlerFactory
    {
        public static IPACSpecialLogic CreateRadioDataHandler(PACType CurrentPAC)
        {
            // The as cast returns null rather than throwing when the object is not an
            // IPACSpecialLogic, so callers must check for null.
            IPACSpecialLogic objRadioDataHandler = RFHandlerFactory.Instance().Get_RadioDataOperation_PACSpecialHandler(CurrentPAC) as IPACSpecialLogic;
            return objRadioDataHandler;
        }
        public static ISyncMapHandler CreateSyncMapHandler(PACType CurrentPAC)
        {
            // Same null-on-mismatch rule applies here for ISyncMapHandler.
            ISyncMapHandler objRadioDataHandler = RFHandlerFactory.Instance().Get_RadioDataOperation_SyncMapHandler(CurrentPAC) as ISyncMapHandler;
            return objRadioDataHandler;
        }
        public static ICE_Creater CreateDicOfCECreater(PACType CurrentPAC)
        {
            ICE_Creater objRadioDataHandler = RFHandlerFactory.Instance().Get_RadioDataOperation_CE_Creater(CurrentPAC) as ICE_Creater;
            return objRadioDataHandler;
        }
    }
}
