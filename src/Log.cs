using System;

namespace BRIRETO
{
    /// <summary>
    /// The match log, written to standard output.
    /// </summary>
    public class Log
    {
        private static Log instance;

        /// <summary>
        /// The log, created on first use.
        /// </summary>
        public static Log Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Log();
                }
                return instance;
            }
        }

        private Log()
        {
        }

        /// <summary>
        /// Writes the text as one line of the log.
        /// </summary>
        public void AddMessage(string text)
        {
            Console.WriteLine(text);
        }
    }
}
