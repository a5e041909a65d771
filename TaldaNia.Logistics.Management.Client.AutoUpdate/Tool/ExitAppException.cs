/*
 * Exception type that adds nothing to Exception beyond a message-only constructor.
 */
using System;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
    public class ExitAppException : Exception
    {
        public ExitAppException(string message)
            : base(message)
        {
        }
    }
}
