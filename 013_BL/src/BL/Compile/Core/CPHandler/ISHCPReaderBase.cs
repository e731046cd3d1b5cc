/*
 * Declares every ICPReader step but throws NotImplementedException from each. The methods are not
 * virtual, so a subclass cannot override them; it can only hide them or re-implement the
 * interface.
 */
using System;

namespace BL.Compile.Core.CPHandler
{
    abstract class ISHCPReaderBase : CPHandlerBase, ICPReader
    {
        #region IHandler Members


        public void ReadCPHeader()
        {
            throw new NotImplementedException();
        }

        public void ReadBlockHeader()
        {
            throw new NotImplementedException();
        }

        public void BeginReadBlockBody()
        {
            throw new NotImplementedException();
        }

        public void ReadBlockBodyField()
        {
            throw new NotImplementedException();
        }

        public void EndReadBlockBody()
        {
            throw new NotImplementedException();
        }

        public void ReadBlockTailer()
        {
            throw new NotImplementedException();
        }

        public void ReadCPTailer()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
