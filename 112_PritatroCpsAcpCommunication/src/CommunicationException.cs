using System;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Communication Operation Exception Class. This is an example of a
    /// CommunicationException that is thrown when a function within the
    /// same transaction fails.
    /// </summary>
    public class CommOperationException : Exception
    {
        /// <summary>provides read access to property of the parent class</summary>
        public string Details
        {
            // Returns null when the exception was built without details or when the stored value
            // is not a string.
            get { return this.Data["Details"] as string; }
        }

        /// <summary>constructor derived from base exception constructor</summary>
        public CommOperationException(string message) : base(message)
        { }

        /// <summary>constructor derived from base exception constructor</summary>
        public CommOperationException(string message, string details)
            : this(message, details, null)
        { }

        /// <summary>
        /// constructor derived from base exception constructor.
        /// Sets the details into Data property
        /// </summary>
        ///<remarks>Adds the input details into Data property oftheparent class</remarks>
        public CommOperationException(string message, string details, Exception innerException)
            : base(message, innerException)
        {
            // Data.Add throws if the key is already present; it is only safe here because each
            // instance is new.
            this.Data.Add("Details", details);
        }

        /// <summary>constructor derived from base exception constructor</summary>
        public CommOperationException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }

    /// <summary>
    /// Communication Failure Exception Class. This is an example of a
    /// CommunicationException that is thrown when a communication
    /// transaction fails.
    /// </summary>
    public class CommFailureException : Exception
    {
        /// <summary>provides read access to Details property of the parent class</summary>
        public string Details
        {
            get { return this.Data["Details"] as string; }
        }

        /// <summary>constructor derived from base exception constructor</summary>
        public CommFailureException(string message) : base(message)
        { }

        /// <summary>constructorderived from base exception constructor</summary>
        public CommFailureException(string message, string details)
            : this(message, details, null)
        { }

        /// <summary>
        /// constructor derived from base exception constructor.
        /// Sets the details into Data property
        /// </summary>
        ///<remarks>Adds the input details into Data property oftheparent class</remarks>
        public CommFailureException(string message, string details, Exception innerException)
            : base(message, innerException)
        {
            // A null details value is stored as well, and Details then returns null.
            this.Data.Add("Details", details);
        }

        /// <summary>constructor derived from base exception constructor</summary>
        public CommFailureException(string message, Exception innerException)
            : base(message, innerException)
        { }

    }
}
