/*
 * Exception type for this library, built from a message, a format string with arguments, an inner
 * exception, or nothing.
 */
using System;

namespace MfaPolicySignerLib
{
    public class MfaPolicySignerLibException : Exception
    {
        public MfaPolicySignerLibException(string message) : base(message) {}

        /// <summary>
        /// String.Format runs before the base constructor, so a placeholder without a matching
        /// argument throws FormatException instead.
        /// </summary>
        public MfaPolicySignerLibException(string format, params object[] args) : base(String.Format(format, args)) {}

        public MfaPolicySignerLibException() {}
        public MfaPolicySignerLibException(string message, Exception ex) : base(message, ex) {}
    }
}
