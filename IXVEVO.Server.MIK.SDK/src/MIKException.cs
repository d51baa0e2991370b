/*
 * Declares event arguments that carry a message and a count, a general exception with the three
 * usual constructors, and a subclass for insufficient security roles.
 */
using System;

namespace IXVEVO.Server.MIK.SDK
{
    public class MsgEventArgs : EventArgs
    {
        public string message { get; set; }
        public int messageCount { get; set; }
    }

    /// <summary>
    /// Provides MIKException for MIK 
    /// </summary>
    public class MIKException : Exception
    {
        public MIKException()
        {

        }

        public MIKException(string message) : base(message)
        {

        }

        public MIKException(string message, Exception inner) : base(message, inner)
        {

        }
    }

    /// <summary>
    /// Provides MIKInSufficientPrivilegesException for MIK
    /// </summary>
    public class MIKInSufficientPrivilegesException : MIKException
    {
        /// <summary>
        /// Static message used by the parameterless constructor below.
        /// </summary>
        static string msg = "The current security roles are not sufficient to perform the requested operation";

        public MIKInSufficientPrivilegesException()
            : base(msg) { }

        /// <summary>
        /// The inner exception must be a MIKException, not just any Exception.
        /// </summary>
        public MIKInSufficientPrivilegesException(string message, MIKException inner) : base(message, inner)
        {

        }
    }
}
