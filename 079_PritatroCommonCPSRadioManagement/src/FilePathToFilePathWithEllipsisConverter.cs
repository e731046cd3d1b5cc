/*
 * Shortens a file path to the character limit in ConverterParameter by keeping its first token and
 * its end with an ellipsis between them. Convert takes the left token, drops leading folders one
 * by one, and only when none are left cuts the middle of the file name. Any exception falls back
 * to cutting the middle of the whole path.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Data;
    using System.Globalization;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    #endregion Using Directives

    /// <summary>
    /// Obtains shortened path of the a filepath by 
    /// adding "..." in the center of it.
    /// </summary>
    public class FilePathToFilePathWithEllipsisConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string originalFilePath = value.ToString();
            // Int32.Parse runs outside the try, so a non-numeric parameter throws instead of
            // reaching the fallback.
            int maxNumberOfCharacters = Int32.Parse(parameter.ToString());
            if (maxNumberOfCharacters >= originalFilePath.Length)
            {
                return originalFilePath;
            }

            string leftToken = string.Empty;
            string rightToken = string.Empty;
            string shortenedFilePath = string.Empty;
            try
            {
                // Determine type of file path and obtain the left-most token
                if (IsUNCPath(originalFilePath))
                {
                    Match uncMatch = Regex.Match(originalFilePath, @"^(?<lefttoken>\\\\[^\\]+)\\");
                    if (!uncMatch.Success)
                        throw new Exception(String.Format("Invalid file path {0}", originalFilePath));
                    leftToken = uncMatch.Groups["lefttoken"].Value;
                    // The server part is held to a quarter of the limit: with a limit of 40, a
                    // 15-character "\\server" token is cut by 5 to 10 characters.
                    if (leftToken.Length > maxNumberOfCharacters / 4)
                    {
                        leftToken = ShortenStringWithEllipsisInCenter(leftToken, leftToken.Length - maxNumberOfCharacters / 4);
                    }
                }
                else
                {
                    // For a drive path this keeps e.g. "C:".
                    leftToken = originalFilePath.Substring(0, 2);
                }

                // Determine remaining tokens, shortening if possible
                rightToken = originalFilePath.Substring(leftToken.Length);
                if (PathContainsFolder(rightToken))
                {
                    // Remove the leftmost folder and insert "..." after the left token
                    rightToken = RemoveLeftMostFolderFromPath(rightToken);
                    leftToken += @"\…\";
                }

                // Example with a limit of 20: "C:\Users\me\Documents\file.txt" (30) becomes
                // "C:\…\" plus "me\Documents\file.txt" (26), then "Documents\file.txt" (23), then
                // "file.txt", ending as "C:\…\file.txt" (13).
                while (leftToken.Length + rightToken.Length > maxNumberOfCharacters)
                {
                    if (PathContainsFolder(rightToken))
                    {
                        // Remove the leftmost folder
                        rightToken = RemoveLeftMostFolderFromPath(rightToken);
                    }
                    else // Cannot remove folders - shorten the actual filename
                    {
                        // Dropping folders was not enough, so the file name is cut by exactly the
                        // overflow and the loop stops.
                        int amountToRemove = leftToken.Length + rightToken.Length - maxNumberOfCharacters;
                        rightToken = ShortenStringWithEllipsisInCenter(rightToken, amountToRemove);
                        break; // exit while loop
                    }
                }
                shortenedFilePath = leftToken + rightToken;
            }
            catch // the path did not follow known conventions - add an ellipsis in the center
            {
                shortenedFilePath = ShortenStringWithEllipsisInCenter(originalFilePath, originalFilePath.Length - maxNumberOfCharacters);
            }

            return shortenedFilePath;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion


        private string ShortenStringWithEllipsisInCenter(string str, int amountToRemove)
        {
            // One extra character goes because the ellipsis takes one back; "abcdefghij" with 3
            // removes 4 characters from index 3 and gives "abc…hij", 3 shorter.
            amountToRemove++;

            int startOfRemoveIndex = (str.Length / 2) - (amountToRemove / 2);
            return str.Remove(startOfRemoveIndex, amountToRemove).Insert(startOfRemoveIndex, @"…");
        }

        private string RemoveLeftMostFolderFromPath(string path)
        {
            // Skipping the first character ignores a leading backslash, then everything through
            // the next backslash is dropped: "\Users\me" and "Users\me" both become "me".
            return path.Substring(path.Substring(1).IndexOf('\\') + 2);
        }

        private bool PathContainsFolder(string path)
        {
            return path.Contains('\\');
        }

        private bool IsUNCPath(string path)
        {
            return path.StartsWith(@"\\");
        }
    }
}
