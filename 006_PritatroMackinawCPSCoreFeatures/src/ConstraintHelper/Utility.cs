using System;

namespace ConstraintHelper
{
    /// <summary>
    /// The text helpers of ReverseConverter: the characters of a text in reverse order, for the
    /// right-to-left cultures it serves. Reversing again gives the text back.
    /// </summary>
    public static class Utility
    {
        public static string reverseConverter(string text)
        {
            char[] characters = text.ToCharArray();
            Array.Reverse(characters);
            return new string(characters);
        }

        public static string reverseConverterBack(string text)
        {
            return reverseConverter(text);
        }
    }
}
