namespace AlteNex
{
    using System;

    /// <summary>
    /// String Extensions Extension Class.
    /// </summary>
    public static class AcpStringExtensions
    {
        /// <summary>
        /// Formatting a string.
        /// </summary>
        /// <param name="fmt">Input string.</param>
        /// <param name="args">Arguments.</param>
        /// <returns>Formmated string.</returns>
        public static string AcpStringFormat(this string fmt, params object[] args)
        {
            string output = string.Empty;

            try
            {
                // A null format string or a format item with no matching argument, for example
                // "{1}" with one argument, is caught below and gives the placeholder text rather
                // than an exception.
                output = string.Format(fmt, args);
            }
            catch (ArgumentNullException)
            {
                output = ">> String not found! <<";
            }
            catch (FormatException)
            {
                output = ">> String not found! <<";
            }
            catch (Exception)
            {
                // Any other exception is rethrown unchanged, so only null and bad-format errors
                // become the placeholder.
                throw;
            }

            return output;
        }
    } /* class AcpStringExtensions */
} // end of namespace
