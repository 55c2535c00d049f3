using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace stmp4
{
	/// <summary>
	/// Channel database class handls loading and saving
	/// all channels form or for stations4.data.
	/// </summary>
	class ChannelDB
	{
        private Logger m_debugLog = null;

        /// <summary>
        /// Class constructor, just sets the m_debugLog object
        /// for logging.
        /// </summary>
        /// <param name="debugLog"></param>
        public ChannelDB( Logger debugLog )
		{
            m_debugLog = debugLog;
        }

         /// <summary>
        /// Load all channels from the satial-tv-player-xp4 encrypted file.
        /// We are basiclly using an xml file but it's encryped.  We read the
        /// file, decrpt it, create a memory stream out of it and then pass
        /// it to the DataTable.ReadXmlSchema and DataTable.ReadXml function.
        /// </summary>
        /// <returns>The channel data table object</returns>
        public DataTable loadChannels()
        {
            DataTable dtbChannels = new DataTable( "Channels" );
            try
            {
                // If the file is missing or locked, the catch logs the error and the method
                // returns null instead of a table.
                FileStream file = File.Open( getDBPath(), FileMode.Open );
                // The cast to int limits the file size to int.MaxValue bytes. A single Read call
                // is assumed to fill the whole array.
                byte[] bytes = new byte[(int)file.Length];
                file.Read(bytes, 0, bytes.Length );
                file.Close();

                String strData = Encoding.UTF8.GetString( bytes );

                EncDec o = new EncDec();
                // This key must match the one Encrypt uses in saveChannels, or the saved file
                // cannot be read back.
                strData = o.Decrypt( strData, "http://media-app.example" );

                // remove leading stuff and trailing stuff
                strData = strData.Substring( 0, strData.LastIndexOf( ">" ) + 1 );
                strData = strData.Substring( strData.IndexOf( '<' ) );

                MemoryStream stream = new MemoryStream( Encoding.UTF8.GetBytes( strData ) );

                // now, read the database into the data table
                dtbChannels.TableName = "Channels";
                // The file is saved with IgnoreSchema, so ReadXmlSchema here has to infer the
                // columns from the data before ReadXml can fill the rows.
                dtbChannels.ReadXmlSchema( stream );                // key point, read the schema!!!
                // ReadXmlSchema leaves the stream at its end, so ReadXml would read nothing unless
                // the position goes back to 0.
                stream.Seek( 0, SeekOrigin.Begin );                 // need to reset pointer back to start
                dtbChannels.ReadXml( stream );
            }
            catch ( System.Exception ex )
            {
                dtbChannels = null;

                m_debugLog.logMessage("ChannelDB::loading");
                m_debugLog.logException( ex );
            }

            return dtbChannels;
        }

        /// <summary>
        /// Save a data table full of channels to an encrypted file.  It's encypted
        /// so someone can't open it up in notepad and edit it.  We simply write out
        /// the table and turn it into an xml file the write that out as an encrypted
        /// file.
        ///
        /// Now, an xml file without space and end of lines is hard to visually read, 
        /// so when we load the file back into our data table, we remove the leading
        /// data, incase something was added, and then load the data into the table
        /// directly from the memory stream.
        /// </summary>
        /// <param name="tblChannels"></param>
        public void saveChannels( DataTable tblChannels )
        {
            // hold memory of stream
            try
            {
                MemoryStream stream = new MemoryStream();

                XmlTextWriter writer = new XmlTextWriter( stream, Encoding.UTF8 );
                tblChannels.WriteXml( writer, XmlWriteMode.IgnoreSchema, false );

                // GetBuffer returns the whole internal buffer, which can be longer than the
                // written data; any unused tail is zero bytes, and Trim does not remove those,
                // which is why loading cuts everything after the last '>'.
                string strChannels = Encoding.UTF8.GetString( stream.GetBuffer() );
                strChannels = strChannels.Trim();

                // encrypt
                EncDec o = new EncDec();
                strChannels = o.Encrypt( strChannels, "http://media-app.example" );

                // FileMode.Create overwrites the existing file, so a failure partway through the
                // write can leave a truncated database.
                FileStream file = File.Open( getDBPath(), FileMode.Create );
                byte[] bytes = Encoding.UTF8.GetBytes( strChannels );
                try
                {
                    file.Write( bytes, 0, bytes.Length );
                }
                finally
                {
                    file.Close();
                }
            }
            catch ( System.Exception ex )
            {
                // Save failures are only logged, and the caller is never told.
                m_debugLog.logMessage("ChannelDB::saving");
                m_debugLog.logException( ex );
            }
        }

        /// <summary>
        /// Get the file system path to the stations4.data file.  This
        /// data file is the database file where we save and load channels.
        /// </summary>
        /// <returns>The path</returns>
        public String getDBPath()
        {
            return Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData )
                + "\\Satellite TV Player 4.0\\stations4.data";
        }
	}
}
