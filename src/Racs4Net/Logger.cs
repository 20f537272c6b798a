namespace Dratara.Infrastructure.Communication.Racs4Net
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Provides an internal logging service that is thread-safe.
    /// </summary>
    internal class Logger
    {
        #region Fields

        // Singleton instnce.
        private static Logger instance;

        // Thread-safe queue buffer.
        private Queue<string> buffer;

        #endregion

        #region Constructors

        /// <summary>
        /// Returns the singleton instance of Logger.
        /// </summary>
        /// <returns>Instance of Logger</returns>
        public static Logger Instance()
        {
            // No lock guards creation. Two threads calling at the same time the first time can
            // each create an instance, and lines queued in the losing instance are lost.
            if (instance == null)
            {
                instance = new Logger();
            }

            return instance;
        }

        /// <summary>
        /// Enables or disables logging to the buffer.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Initializes a new instance of the Logger class.
        /// </summary>
        private Logger()
        {
            buffer = new Queue<string>();
        }

        #endregion

        /// <summary>
        /// Writes data string and bytes received/sent to a buffer.
        /// </summary>
        /// <param name="text">String to write to the log.</param>
        /// <param name="data">Data bytes received or sent.</param>
        public void WriteLineWithDataBytes(string text, byte[] data)
        {
            // Ignore if logging is disabled.
            if (!Enabled)
            {
                return;
            }

            // The queue itself is the lock object, and Get uses the same lock, so writes and reads
            // are serialised.
            lock (buffer)
            {
                // Entry format: the text, then, when data is given, a semicolon and two lowercase
                // hex digits per byte with no separators. For example, "rx" with bytes 0x0A and
                // 0xFF gives "rx;0aff". An empty array leaves a trailing semicolon.
                StringBuilder sb = new StringBuilder();
                sb.Append(text);

                if (data != null)
                {
                    sb.Append(";");

                    foreach (byte b in data)
                    {
                        sb.AppendFormat("{0:x2}", b);
                    }
                }
                
                // Nothing limits the queue's size, so entries pile up in memory until Get drains
                // them.
                buffer.Enqueue(sb.ToString());
            }
        }

        /// <summary>
        /// Writes string provided by the handler to a buffer.
        /// </summary>
        /// <param name="text">Data string to write to the log.</param>
        public void WriteLine(string text)
        {
            WriteLineWithDataBytes(text, null);
        }

        /// <summary>
        /// Writes formatted string provided by the handler to a buffer.
        /// </summary>
        /// <param name="text">Data string to write to the log.</param>
        /// <param name="args">Arguments for the formatted string.</param>
        public void WriteLine(string text, params object[] args)
        {
            // The text is a composite format string, so literal braces in it must be doubled or
            // string.Format throws.
            WriteLine(string.Format(text, args));
        }

        /// <summary>
        /// Gets a single string from the buffer.
        /// </summary>
        /// <param name="data">The string from the buffer.</param>
        /// <returns>True if data is available, false otherwise.</returns>
        public bool Get(out string data)
        {
            // On a false return, data is an empty string and not null.
            data = string.Empty;

            lock (buffer)
            {
                if (buffer.Count > 0)
                {
                    data = buffer.Dequeue();
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
