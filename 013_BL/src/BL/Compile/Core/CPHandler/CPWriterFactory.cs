/*
 * Chooses the CP writer. A customized writer for the product family, created by the context
 * helper, takes priority; when that returns null, an ISHCPWriter is built from the context and
 * given the log helper.
 */
using BL.Compile.Core.Utility;
using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Metadata;
using BL.Compile.Interface.DataContract;

namespace BL.Compile.Core.CPHandler
{
    class CPWriterFactory
    {
        public static ICPWriter CreateCPWriter(PackUnpackContext context, Interface.IContextHelper contextHelper, LogHelper logHelper)
        {
            // The customized writer receives only the IO providers from the context.
            ICPWriter writer = contextHelper.CreateCustomizedCPWriter(context.productFamily, new CPWriterContext() { IOProviders = context.ioProviders});

            if (writer == null)
            {
                writer = new ISHCPWriter(context);
                (writer as ISHCPWriter).logHelper = logHelper;
            }

            return writer;
        }
    }


}
