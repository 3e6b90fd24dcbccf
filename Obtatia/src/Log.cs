using System;

namespace Obtatia
{
    /// <summary>
    /// The back end's log: one line per entry on the console, with the time.
    /// </summary>
    public static class Log
    {
        static readonly object _sync = new object();

        public static void WriteLine(string format, params object[] args)
        {
            string line = args == null || args.Length == 0 ? format : string.Format(format, args);
            lock (_sync)
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, line);
        }

        public static void WriteLine(Exception ex)
        {
            WriteLine("{0}", ex);
        }
    }
}
