/*
 * Binds one product family and forwards each manager request to the RFHandlerFactory singleton.
 * The family is converted with Convert on every call, and the class keeps no reference to the
 * managers it returns.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;
using BL.Utility;

namespace BL.Compile.Definitions.RFHandler
{
    class RFHandlerService : IRFHandlerService
    {
        ProductFamily productFamily = ProductFamily.NONE;
        internal RFHandlerService(ProductFamily _productFamily)
        {
            productFamily = _productFamily;
        }

        public RepositoryManager GetRepositoryManager()
        {
            return RFHandlerFactory.Instance().GetRepositoryManager(productFamily.Convert());
        }

        public CompileManager GetCompileManager()
        {
            return RFHandlerFactory.Instance().GetCompileManager(productFamily.Convert());
        }

        public CMDBLLLogicManager GetCMDBLLLogicManager()
        {
            return RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert());
        }

    }
}
