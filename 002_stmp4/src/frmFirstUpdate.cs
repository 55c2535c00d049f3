/*
 * Downloads a channel database archive and installs it over the local database, but only until
 * that has succeeded once for the current Windows user. The constructor checks a per-user registry
 * flag. When the flag is already set, it marks downloadRequired false and closes without building
 * the controls. Otherwise frmFirstUpdate_Load starts an asynchronous download to a temp file,
 * progress events move the progress bar, and the completion handler copies the file into place,
 * sets the flag, fetches a numeric stamp and records the update time. The public flags
 * downloadRequired, fileDownloaded and downloadAborted report the outcome to whoever shows the
 * form.
 */
namespace stmp4
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Net;
    using System.Timers;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using stmp4.updateservice;

    #endregion

    public partial class frmFirstUpdate : Form
    {
        // create the download object
        private WebClient m_downloader = new WebClient();

        // location to store downloaded file
        // we will move it to its correct place after completion
        private string m_tempFile = string.Empty;

        // the URL of the new database
        private string m_targetFile = "http://bulk.channel-updates.example/stations.zip";

        // the URL of the stamp
        private string m_targetStampFile = "http://bulk.channel-updates.example/stamp.txt";

        /// <summary>
        /// Assigned only when a download is needed; it is passed to ChannelDB and frmUpdates and
        /// logs stamp failures.
        /// </summary>
        private Logger m_logger;

        /// <summary>
        /// Outcome flags for the caller: downloadRequired turns false only when the registry says
        /// the first download already completed, fileDownloaded is true only after both database
        /// and stamp succeed, and downloadAborted marks any failure or an early close.
        /// </summary>
        public bool downloadRequired = true;
        public bool fileDownloaded = false;
        public bool downloadAborted = false;

        public frmFirstUpdate(Logger debug_log)
        {
            // The registry check runs before InitializeComponent, so a completed first download
            // skips building the controls entirely.
            bool needUpdate = this.isDownloadRequired();

            if (needUpdate == false)
            {
                downloadRequired = false;
                this.Close();
                return;
            }

            InitializeComponent();

            // store the logger in this object
            this.m_logger = debug_log;

            // create download progress handler
            this.m_downloader.DownloadProgressChanged
                += new DownloadProgressChangedEventHandler(this.m_downloader_DownloadProgressChanged);

            // create download completed handler
            this.m_downloader.DownloadFileCompleted
                += new AsyncCompletedEventHandler(this.m_downloader_DownloadFileCompleted);

            // create the temporary file
            this.m_tempFile = Path.GetTempFileName();
        }

        /// <summary>
        /// Hover feedback: MouseEnter swaps in the active background image and MouseLeave restores
        /// the normal one; the cast requires the sender to be a Button.
        /// </summary>
        private void cmdChat_MouseEnter(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackgroundImage = Properties.Resources.button_active;
        }

        private void cmdChat_MouseLeave(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackgroundImage = Properties.Resources.button;
        }

        private void frmFirstUpdate_Load(object sender, EventArgs e)
        {
            this.fileDownloaded = false;
            // A failure to start the download, such as a malformed URI or a WebClient already
            // busy, is swallowed; no completion event then follows and the flags keep their
            // defaults.
            try
            {
                // start the downloader
                // do not interrupt the UI thread
                this.m_downloader.DownloadFileAsync(new Uri(this.m_targetFile), this.m_tempFile);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns false only when the key exists and its "fdc" value is exactly the string "1". A
        /// missing key, a missing value or any other string gives true, and any exception also
        /// gives true, so errors lean toward downloading.
        /// </summary>
        private bool isDownloadRequired()
        {
            bool returnvalue = true;
            try
            {           
                string isdownloadcompleted = string.Empty;
                RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.registrykey);

                if (key != null)
                {
                    isdownloadcompleted = (string)key.GetValue("fdc");
                    returnvalue = !(isdownloadcompleted == "1");
                    key.Close();
                }
            }
            catch (Exception e)
            {
                returnvalue = true;
            }

            return returnvalue;
        }

        /// <summary>
        /// Marks the first download as done by writing "fdc" = "1", opening the key writable or
        /// creating it when absent; failures are ignored, so the next run would download again.
        /// </summary>
        private void setDownloadCompleted()
        {
            try
            {
                // get our registry key
                RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.registrykey, true);

                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(Properties.Settings.Default.registrykey);
                }

                if (key != null)
                {
                    // set the key
                    key.SetValue("fdc", "1");
                    key.Close();
                }
            }            
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Fires once the async download ends, whether it succeeded, failed or was cancelled. On
        /// success the database is replaced and the flag set before the stamp is fetched, so if
        /// only the stamp step fails the new database stays in place and "fdc" stays "1", yet the
        /// form reports failure with downloadAborted true.
        /// </summary>
        void m_downloader_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // make sure the download successfully completed
            if (e.Cancelled == false && e.Error == null)
            {
                // actual file
                try
                {
                    // copy the downloaded file to its target destination
                    // overrite if it exists
                    ChannelDB cd = new ChannelDB(m_logger);
                    File.Copy(this.m_tempFile, cd.getDBPath(), true);
                    // Set right after the copy, so a later stamp failure does not trigger another
                    // first download on the next run.
                    this.setDownloadCompleted();                    
                    
                    try
                    {
                        // get the stamp                        
                        string stamp = this.m_downloader.DownloadString(this.m_targetStampFile);
                        frmUpdates objupdate = new frmUpdates(this.m_logger);                        
                        // The stamp text must parse as an Int32, otherwise Convert throws and the
                        // inner catch reports failure.
                        objupdate.setLastUpdateTime(Convert.ToInt32(stamp));

                        // If the key cannot be opened here, SetValue throws and the inner catch
                        // reports failure.
                        RegistryKey key = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.registrykey, true);

                        // Written in the current culture's default format; frmFullUpdates reads
                        // this value back with DateTime.Parse.
                        key.SetValue("lastFullUpdate", System.DateTime.Now.ToString());
                        key.Close();
                        lblMsg.Text = "Channel list updated successfully! Please choose \"Close\" to continue";
                        this.fileDownloaded = true;
                    }
                    catch (Exception ex)
                    {
                        m_logger.logException(ex);
                        lblMsg.Text = "We could not download the latest updates at this time, please try later.";
                        this.fileDownloaded = false;
                        this.downloadAborted = true;
                    }
                }
                catch (Exception ex)
                {
                    // Covers ChannelDB and copy failures; the message matches the stamp path but
                    // nothing is logged here.
                    lblMsg.Text = "We could not download the latest updates at this time, please try later.";
                    this.fileDownloaded = false;
                    this.downloadAborted = true;
                }
            }
            else
            {
                lblMsg.Text = "We could not download the latest updates at this time, please try later.";
                this.fileDownloaded = false;
                this.downloadAborted = true;
            }

            // the temporary file is not needed any more
            File.Delete(this.m_tempFile);
        }

        /// <summary>
        /// When the server sends no length, TotalBytesToReceive is -1 and the bar is left alone.
        /// Example: 2,000,000 total and 500,000 received sets Maximum 2000000 and Value 500000, a
        /// quarter full; the int casts limit this to sizes under 2 GB.
        /// </summary>
        void m_downloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // update progress bar
            if (e.TotalBytesToReceive <= 0)
            {
                return;
            }
            this.pb.Minimum = 0;
            this.pb.Maximum = (int)e.TotalBytesToReceive;
            this.pb.Value = (int)e.BytesReceived;
        }

        private void frmFirstUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // a download still in progress is cancelled, so it does not replace the database once the form is closed
            this.m_downloader.CancelAsync();
        }

        /// <summary>
        /// Marks the run aborted unless the download already succeeded, disposes the WebClient and
        /// closes; FormClosing then calls CancelAsync.
        /// </summary>
        private void cmdChat_Click(object sender, EventArgs e)
        {
            try
            {               
                if (this.fileDownloaded == false)
                {
                    this.downloadAborted = true;
                }
                this.m_downloader.Dispose();
            }
            catch (Exception ex)
            {
            }
            this.Close();
        }

        /// <summary>
        /// Closes reporting success, setting fileDownloaded true and clearing downloadAborted
        /// without checking the download state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.fileDownloaded = true;
            this.downloadAborted = false;
            this.Close();
        }
    }
}
