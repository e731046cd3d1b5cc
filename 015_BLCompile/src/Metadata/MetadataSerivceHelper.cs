/*
 * Finds which product family's CP layout a given product family maps to. It asks that family's RF
 * handler compile manager for a name and parses the name back into the enum.
 */
using BL.Compile.Definitions.RFHandler;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace BL.Compile.Metadata
{
    internal class MetadataSerivceHelper
    {
        internal static ProductFamily GetMappedCPProductFamilyByBLProductFamily(ProductFamily prdtFmly)
        {
            var handler = RFHandlerServiceFactory.Instance
                .GetRFHandlerService(prdtFmly).GetCompileManager();

            ProductFamily result;

            var retStr = handler.GetMappedCPLayoutByProductFamily(prdtFmly);

            // Parsing ignores case, and any text that fails to parse throws an exception that
            // quotes the returned string.
            if (!Enum.TryParse(retStr, true, out result))
            {
                throw new Exception("incorrect product family definition in compile: " + retStr);
            }
            return result;
        }
    }
}
