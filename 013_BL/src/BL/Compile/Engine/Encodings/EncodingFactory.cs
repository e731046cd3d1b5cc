/*
 * Maps each StringEncoding value to the System.Text.Encoding used for strings. The map lives in
 * one shared instance that is built once, in its private constructor.
 */
using System.Collections.Generic;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Engine.Encodings
{
    class EncodingFactory
    {
        Dictionary<StringEncoding, System.Text.Encoding> encodings;

        static EncodingFactory factory = new EncodingFactory();

        public static EncodingFactory Instance
        {
            get { return factory; }
        }

        public Dictionary<StringEncoding, System.Text.Encoding> SupportedEncodings
        {
            get { return encodings; }
        }

        private EncodingFactory()
        {
            InitEncodings();
        }

        void InitEncodings()
        {

            encodings = new Dictionary<StringEncoding, System.Text.Encoding>();
            encodings.Add(StringEncoding.ASCII, System.Text.Encoding.ASCII);
            // UNICODE maps to big-endian UTF-16 and UNICODE_LE to little-endian UTF-16. BC and
            // BC_FILL use the same binary-coded encoding class and differ only in its constructor
            // flag.
            encodings.Add(StringEncoding.UNICODE, System.Text.Encoding.BigEndianUnicode);
            encodings.Add(StringEncoding.BC, new BL.Compile.Core.Encodings.BinaryCodedCharEncoding(false));
            encodings.Add(StringEncoding.BC_FILL, new BL.Compile.Core.Encodings.BinaryCodedCharEncoding(true));
            encodings.Add(StringEncoding.UNICODE_LE, System.Text.Encoding.Unicode);
            encodings.Add(StringEncoding.UTF8, System.Text.Encoding.UTF8);
        }
        
    }
}
