/*
 * Disposable CRC calculator with a fixed polynomial, working on a byte array slice, a
 * ByteBufferStream, or a length plus a stream.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface ICrcGenerator<T> : IDisposable
    {
        CrcPolynomial Polynomial { get; }

        T Compute(byte[] buffer, int index, int count);
        T Compute(ByteBufferStream stream);
        T Compute(int length, ByteBufferStream stream);
    }
}
