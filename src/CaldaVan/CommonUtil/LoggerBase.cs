using System;

namespace CaldaVan.CommonUtil
{
    /// <summary>
    /// Writes log lines, each with the time, to standard output. A host may derive from it to log
    /// elsewhere.
    /// </summary>
    public class LoggerBase
    {
        public virtual void Write(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message);
        }
    }
}
