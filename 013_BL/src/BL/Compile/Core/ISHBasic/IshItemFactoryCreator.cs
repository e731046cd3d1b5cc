/*
 * Provides one shared creator that chooses an ISH item factory by CP layout standard.
 * ISHMasterDocV2 gets an IshItemV2Factory, and ISHMasterDocV3 gets an IshItemV3Factory. Each call
 * returns a new factory.
 */
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Exceptions;

namespace BL.Compile.Core.ISHBasic {
    using BL.Compile.Interface;

    internal class IshItemFactoryCreator {

        private IshItemFactoryCreator() {
        }

        /// <summary>
        /// The only instance is created by the static initializer, and the private constructor
        /// blocks any others.
        /// </summary>
        public static IshItemFactoryCreator Instance() {
            return _self;
        }

        /// <summary>
        /// Create ISH item factory object based on the CP layout standard
        /// </summary>
        /// <param name="cpStd">the CP layout standard</param>
        /// <returns></returns>
        public IshItemFactory CreateIshItemFactory(CPLayout_Standard cpStd) {
            IshItemFactory ret = null;

            if (cpStd == CPLayout_Standard.ISHMasterDocV2) {
                ret = new IshItemV2Factory();
            } else if (cpStd == CPLayout_Standard.ISHMasterDocV3) {
                ret = new IshItemV3Factory();
            }
            else
            {
                // Any standard other than V2 or V3 is rejected with PackUnpackException, so
                // callers never receive a null factory.
                throw new PackUnpackException("incorrect cp layout.");
            }

            return ret;
        }

        private static IshItemFactoryCreator _self = new IshItemFactoryCreator();
        
    }
}
