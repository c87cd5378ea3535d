/*
 * Three exception types: capture and plugin failures carry a message, and UserException's
 * constructors chain down to message plus inner exception, defaulting to an empty message and no
 * inner exception.
 */
using System;

namespace IxbeRio.Shared.Exceptions
{
    public class CaptureException : Exception
    {
        public CaptureException(string message)
            : base(message)
        {
        }
    }

    public class PluginException : Exception
    {
        public PluginException(string message)
            : base(message)
        {
        }
    }

    public class UserException : Exception
    {
        public UserException()
            : this("")
        {

        }

        public UserException(string message)
            : this(message, null)
        {
            
        }

        public UserException(string message, Exception innerException)
            : base(message, innerException)
        {
            
        }
    }
}
