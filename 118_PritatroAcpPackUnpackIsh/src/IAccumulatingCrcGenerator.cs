/*
 * Disposable CRC builder: values go in one at a time through Add, then Compute returns T.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IAccumulatingCrcGenerator<T> : IDisposable
    {
        CrcPolynomial Polynomial { get; }

        void Add(object value);
        T Compute();
    }
}
