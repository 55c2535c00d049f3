using System;
using System.IO;

namespace stmp4
{
    /// <summary>
    /// Failures never reach callers: a log that cannot be opened or written is skipped.
    /// </summary>
    public class Logger
    {
        //Change to false to disable logging
        private bool enableLogging = true;

        /**
             *	@properties:
             *	m_writer stream, log file object
        */
        private StreamWriter m_writer;

        //constructor
        public Logger()
        {
            openLog();
        }

        public void cleanup()
        {
            if (m_writer != null)
            {
                // Flush before Close so buffered lines reach the file. m_writer stays non-null
                // after Close, so later log calls throw inside their try and are dropped.
                m_writer.Flush();
                m_writer.Close();
            }
        }

        /**
             * @purpose:
             * Open log file for writing if it isn't open already.
             * The log file is kept in the user's application data folder.
          */
		private bool openLog()
        {
            if (!enableLogging)
            {
                return false;
            }

            bool success = true;
            string path = string.Empty;

            try
            {
                //open file for writing
                if (m_writer == null)
                {
                    //write to this folder
                    path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

                    path = path + "\\Satellite TV Player 4.0" + "\\stmp4log.txt";
                    // Overwrites any existing log, so each Logger starts an empty file. Throws if
                    // the folder does not exist; the catch then leaves logging silently off.
                    m_writer = new StreamWriter(path);
                }
            }
            catch(System.Exception)
            {
                success = false;
                // A null writer is the signal to the log methods to skip writing; the next call
                // retries opening.
                m_writer = null;
            }

            return success;
        }

        /**
             *	@purpose: Logs a message to the application's log file.
             *	@param:  message message string to log to file.
             *	@return:  void
        */
        public void logMessage(string message)
        {
            if (!enableLogging)
            {
                return;
            }

            //write to log file
            openLog();
            if (m_writer == null)
            {
                return;
            }

            try
            {
                m_writer.WriteLine(message);
                m_writer.WriteLine();
                // Flush after every entry so the file is current even if the process dies.
                m_writer.Flush();
            }
            catch (System.Exception)
            {

            }
        }

        /**
             *  @purpose: Logs an exceptin with some data to a application's log file.
             *  @param:  ex A built in C# Excepton object.
             *  @return: void
        */
        public void logException(System.Exception ex)
        {
            if (!enableLogging)
            {
                return;
            }

            //write to log file
            openLog();
            if (m_writer == null)
            {
                return;
            }

            try
            {
                // A null ex throws here and is swallowed, so nothing is logged.
                m_writer.WriteLine(ex.Message);
	            m_writer.WriteLine(ex.Source);
	            m_writer.WriteLine(ex.StackTrace);
	            m_writer.WriteLine();
	            m_writer.Flush();
            }
            catch (System.Exception)
            {

            }
        }
    }
}
