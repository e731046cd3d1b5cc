using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Layout for a string field.
    /// </summary>
    [Serializable]
    public class StringFieldLayout : FieldLayout
    {
        /// <summary>
        /// Initializes a new instance of the StringFieldLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="encoding">The string field encoding.</param>
        /// <param name="offset">The layout's byte offset within its parent layout.</param>
        /// <param name="justification">The character justification of the
        /// string field.</param>
        /// <param name="stringLength">The maximum number of characters in the
        /// encoded string.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="encoding"/> specifies an unknown StringEncoding value.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="justification"/> and <paramref name="encoding"/> are
        /// not valid justification and encoding choices.
        /// StringEncoding.Ascii and FieldJustification.Left together.
        /// StringEncoding.Unicode and FieldJustification.Left together.
        /// StringEncoding.Bcd and FieldJustification.Right together.
        /// StringEncoding.Bch and FieldJustification.Right together.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="stringLength"/> is 0 or less.
        /// </exception>
        public StringFieldLayout(string name, StringEncoding encoding, int offset,
            FieldJustification justification, int stringLength) :
            this(name, encoding, offset, justification, stringLength, '\0')
        {
        }

        /// <summary>
        /// Initializes a new instance of the StringFieldLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="encoding">The string field encoding.</param>
        /// <param name="offset">The layout's byte offset within its parent layout.</param>
        /// <param name="justification">The character justification of the string
        /// field encoding.</param>
        /// <param name="stringLength">The maximum number of characters in the encoded
        /// string.</param>
        /// <param name="terminator">The character used to terminate encoded strings
        /// that are stored left justified.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="encoding"/> specifies an unknown StringEncoding value.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="justification"/> and <paramref name="encoding"/> are
        /// not valid justification and encoding choices.
        /// StringEncoding.Ascii and FieldJustification.Left together.
        /// StringEncoding.Unicode and FieldJustification.Left together.
        /// StringEncoding.Bcd and FieldJustification.Right together.
        /// StringEncoding.Bch and FieldJustification.Right together.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="terminator"/> is not valid for the encoding.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="stringLength"/> is 0 or less.
        /// </exception>
        /// <remarks>The terminator parameter is not applicable when encoding and
        /// justification combinations StringEncoding.Ascii with FieldJustification.Left,
        /// StringEncoding.Unicode with FieldJustification.Left,
        /// StringEncoding.Bcd with FieldJustification.Right, and StringEncoding.Bch with
        /// FieldJustification.Right are used.</remarks>
        public StringFieldLayout(string name, StringEncoding encoding, int offset,
            FieldJustification justification, int stringLength, char terminator) :
            base(name, TypeCode.String, offset, justification)
        {
            // The length is counted in characters. The byte size is derived from it below,
            // depending on the encoding.
            if (stringLength <= 0)
            {
                throw new ArgumentOutOfRangeException("stringLength");
            }

            switch (encoding)
            {
                case StringEncoding.Ascii:
                    // ASCII uses one byte per character.
                    this.size = stringLength;
                    break;

                case StringEncoding.Unicode:
                    // Unicode uses two bytes per character. For example, 10 characters take 20
                    // bytes.
                    this.size = stringLength * 2;
                    break;

                case StringEncoding.Bcd:
                // BCD and BCH pack two digits per byte, rounding up. For example, 5 digits take
                // ceil(5 / 2) = 3 bytes.
                case StringEncoding.Bch:
                    this.size = (int)Math.Ceiling((float)stringLength / 2);
                    break;

                default:
                    // An unknown encoding is rejected here, before justification is checked.
                    throw new ArgumentException("encoding");
            }

            // ASCII and Unicode must be left justified. BCD and BCH accept either justification.
            this.ValidateJustification(justification, encoding);

            // The terminator is checked only for left-justified fields. Right-justified fields
            // keep the terminator without checking it.
            if (justification == FieldJustification.Left)
            {
                this.ValidateTerminator(encoding, terminator);
            }

            this.encoding = encoding;
            this.stringLength = stringLength;
            this.terminator = terminator;
        }

        private void ValidateJustification(FieldJustification justification,
            StringEncoding encoding)
        {
            // Character justification cannot be specified for Ascii and unicode encoding.
            if (encoding == StringEncoding.Ascii || encoding == StringEncoding.Unicode)
            {
                if (justification != FieldJustification.Left)
                {
                    throw new ArgumentException("justification");
                }
            }
        }

        private void ValidateTerminator(StringEncoding encoding, char terminator)
        {
            if (encoding == StringEncoding.Ascii || encoding == StringEncoding.Unicode)
            {
                // ASCII and Unicode accept only the null character as terminator.
                if (terminator.CompareTo('\0') != 0)
                {
                    throw new ArgumentException("terminator");
                }
            }
            else if (encoding == StringEncoding.Bcd)
            {
                // A BCD terminator must be a decimal digit, '0' to '9'.
                if (terminator.CompareTo('0') < 0 || terminator.CompareTo('9') > 0)
                {
                    throw new ArgumentException("terminator");
                }
            }
            else if (encoding == StringEncoding.Bch)
            {
                // A BCH terminator must be '0' to '9' or uppercase 'A' to 'F'. Lowercase letters
                // are rejected.
                if (terminator.CompareTo('0') < 0)
                {
                    throw new ArgumentException("terminator");
                }

                if (terminator.CompareTo('9') > 0 &&
                    (terminator.CompareTo('A') < 0 || terminator.CompareTo('F') > 0))
                {
                    throw new ArgumentException("terminator");
                }
            }
            else
            {
                // This branch is reached only if an encoding that is not handled above is passed
                // in.
                throw new ArgumentException("encoding");
            }
        }

        /// <summary>
        /// Gets the size, in bytes, of the field.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public override int Size
        {
            get { return this.size; }
        }

        /// <summary>
        /// Gets the string encoding.
        /// </summary>
        /// <value>The encoding.</value>
        public StringEncoding Encoding
        {
            get { return this.encoding; }
        }

        /// <summary>
        /// Gets the left-justified terminator.
        /// </summary>
        /// <value>The terminator.</value>
        public char Terminator
        {
            get { return this.terminator; }
        }

        internal int StringLength
        {
            get { return this.stringLength; }
        }

        private int size;
        private StringEncoding encoding;
        private int stringLength;
        private char terminator;
    }
}
