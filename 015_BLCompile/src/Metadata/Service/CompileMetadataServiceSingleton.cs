/*
 * Holds process-wide compile metadata services behind one eagerly created instance: a single
 * shared CPLayout service and a cache of compile setting services keyed by PACType.
 * GetCompileSettingService converts the product family to its PACType, returns the cached service,
 * or builds one from the family's RF handler through AddCompileSettingService. Failures that are
 * not already CommonException are wrapped in one.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Definitions.RFHandler;
using BL.Compile.Metadata.Interface;
using BL.Utility;
using BL.Compile.Definitions.Interface;
using BL.Compile.Service;

namespace BL.Compile.Metadata.Service
{
    
    public sealed class CompileMetadataServiceSingleton
    {
        private static CompileMetadataServiceSingleton _self = new CompileMetadataServiceSingleton();
        public static CompileMetadataServiceSingleton Instance
        {
            get { return _self; }
        }

        //share single instance
        private readonly ICPLayoutService_Internal _cpLayoutService = new CPLayoutService();
        public ICPLayoutService_Internal CPLayout
        {
            get { return _cpLayoutService; }
        }

        public ICompileSettingService_Internal GetCompileSettingService(ProductFamily productFamily)
        {
            ICompileSettingService_Internal result = null;
            try
            {
                PACType pt = productFamily.Convert();

                // The cache is keyed by PACType rather than product family. Two families that
                // convert to the same PACType share one service, built from the RF handler of
                // whichever family asked first.
                if (!_dictCmpSettingService.Keys.Contains(pt))
                {
                    result = AddCompileSettingService(productFamily);
                }
                else
                {
                    result = _dictCmpSettingService[pt];
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other failure, such as one from Convert or the handler factory, is reported
                // as UnspecifiedCommonException with the original exception kept inside.
                throw new CommonException(CommonErrorCode.UnspecifiedCommonException, ex);
            }
            return result;
        }

        private Dictionary<PACType, ICompileSettingService_Internal> _dictCmpSettingService 
            = new Dictionary<PACType, ICompileSettingService_Internal>();

        private ICompileSettingService_Internal AddCompileSettingService(ProductFamily productFamily)
        {
            PACType pt = productFamily.Convert();
            
            var rfHandler = RFHandlerServiceFactory.Instance.GetRFHandlerService(productFamily);
            _dictCmpSettingService[pt] = new CompileSettingService(rfHandler);
            return _dictCmpSettingService[pt];
        }
    }
}
