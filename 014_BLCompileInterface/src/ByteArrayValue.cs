/*
 * Wraps a MemoryStream of raw bytes that prints as hex and can be extended by another value. Also
 * holds two static switches, true by default, that are shared across the process.
 */
using System.IO;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Compile.Interface
{
    public class ByteArrayValue
    {
        public MemoryStream Data { get; set; }

        public override string ToString()
        {
           return "MemoryStream("
                + DataCvt.ConvertByteArrayToHexString(Data.ToArray())
                + ")";
        }

        public void AppendData(ByteArrayValue newData)
        {
            // Seeking to the end makes WriteTo append. WriteTo copies the other stream's whole
            // content whatever its position.
            Data.Position = Data.Length;
            newData.Data.WriteTo(Data);
        }
    }

    public class CompileGlobalSwitch
    {
        public CompileGlobalSwitch()
        {
        }

        public static bool WhetherAppendDefaultRecordsForNewEmbeddedSet = true;
        public static bool WhetherAppendDefaultRecordsForLabtoolEmbeddedSet = true;
    }
}
