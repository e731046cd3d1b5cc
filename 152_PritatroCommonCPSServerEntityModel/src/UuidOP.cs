using System;
using System.Threading;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Makes record UUIDs. Sequential GUIDs end with the time they were made, so the ones made
    /// later sort after the earlier ones where the store orders by that part.
    /// </summary>
    public static class UuidOP
    {
        private static long lastTicks;

        public static Guid NewSqeuentialGuid()
        {
            byte[] bytes = Guid.NewGuid().ToByteArray();
            long ticks = DateTime.UtcNow.Ticks;
            long last;
            do
            {
                last = Interlocked.Read(ref lastTicks);
                if (ticks <= last)
                {
                    ticks = last + 1;
                }
            }
            while (Interlocked.CompareExchange(ref lastTicks, ticks, last) != last);

            byte[] time = BitConverter.GetBytes(ticks);
            Array.Reverse(time);
            Array.Copy(time, 2, bytes, 10, 6);
            return new Guid(bytes);
        }
    }
}
