using System;

namespace Valravia.Logger
{
    /// <summary>
    /// Writes the service's log to standard error.
    /// </summary>
    public static class Log
    {
        public static void Exception(string category, Exception ex)
        {
            Console.Error.WriteLine("{0}: {1}", category, ex);
        }
    }
}
