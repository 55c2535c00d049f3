/*
 * Downloads channel changes from an update web service on a background thread and applies them to
 * a channel table loaded when the form opens. The worker sends the service the timestamp stored in
 * the registry and gets back the changed channel IDs. It fetches those channels 30 at a time,
 * decrypts and parses each reply as XML, and adds, updates or removes rows according to each
 * entry's action code. Progress and per-row messages reach the UI through setters that marshal
 * onto the UI thread. The table is saved through ChannelDB on close, and only after a run that
 * finished every batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Windows.Forms;
using System.IO;
using stmp4.updateservice;
using System.Threading;
using Microsoft.Win32;

namespace stmp4
{
    public class frmUpdates : Form
    {
        /// <summary>
        /// Each delegate matches one public setter, so that setter can hand itself to
        /// Control.Invoke when it is called from the worker thread.
        /// </summary>
        public delegate void setProgressHandler(int iVal);
        public delegate void setPBMinHandler(int iVal);
        public delegate void setPBMaxHandler(int iVal);
        public delegate void addDetailMessageHandler(string val1, string val2);
        public delegate void setProgressStatusHandler(string status);
        public delegate void onCompletionHandler();

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stays null until the first Update click, so the Abort calls that use it rely on their
        /// empty catch blocks.
        /// </summary>
        Thread m_updateThread;
        /// <summary>
        /// Filled in Load, changed by the worker through add, update and remove, and written back
        /// in FormClosed.
        /// </summary>
        DataTable m_tblChannels;
        Logger m_debugLog;
        /// <summary>
        /// Set only after every batch has merged without an exception; it gates both the save on
        /// close and ChannelsUpdated.
        /// </summary>
        bool m_updatedChannels;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: Progress holds the bar, the status label and the button, and Details
        /// holds a two-column list of channel name and status. It also wires the button's click and
        /// hover handlers and the form's Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdates));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvDetails = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.col2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProgressStatus = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(611, 160);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblProgressStatus);
            this.tabPage1.Controls.Add(this.cmdUpdate);
            this.tabPage1.Controls.Add(this.pb);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(603, 134);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Progress";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.BackgroundImage = global::stmp4.Properties.Resources.button;
            this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUpdate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUpdate.ForeColor = System.Drawing.Color.White;
            this.cmdUpdate.Location = new System.Drawing.Point(261, 88);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(75, 24);
            this.cmdUpdate.TabIndex = 1;
            this.cmdUpdate.Text = "Update";
            this.cmdUpdate.UseVisualStyleBackColor = true;
            this.cmdUpdate.MouseLeave += new System.EventHandler(this.cmdUpdate_MouseLeave);
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            this.cmdUpdate.MouseEnter += new System.EventHandler(this.cmdUpdate_MouseEnter);
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(105, 42);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(379, 23);
            this.pb.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvDetails);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(603, 134);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lvDetails
            // 
            this.lvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.col2});
            this.lvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetails.Location = new System.Drawing.Point(3, 3);
            this.lvDetails.Name = "lvDetails";
            this.lvDetails.Size = new System.Drawing.Size(597, 128);
            this.lvDetails.TabIndex = 1;
            this.lvDetails.UseCompatibleStateImageBehavior = false;
            this.lvDetails.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Channel Name";
            this.columnHeader1.Width = 300;
            // 
            // col2
            // 
            this.col2.Text = "Status";
            this.col2.Width = 150;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(611, 160);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BackgroundImage = global::stmp4.Properties.Resources.top;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 33);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::stmp4.Properties.Resources.top_logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(171, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.AutoSize = true;
            this.lblProgressStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressStatus.Location = new System.Drawing.Point(102, 20);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(0, 16);
            this.lblProgressStatus.TabIndex = 2;
            // 
            // frmUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 193);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUpdates_FormClosed);
            this.Load += new System.EventHandler(this.frmUpdates_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ProgressBar pb;
        private ListView lvDetails;
        private ColumnHeader columnHeader1;
        private ColumnHeader col2;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Button cmdUpdate;
        private Label lblProgressStatus;

        /// <summary>
        /// Lets the caller learn, after the dialog closes, whether a completed run changed and
        /// saved the channel table.
        /// </summary>
        public bool ChannelsUpdated
        {
            get { return m_updatedChannels;}
        }

        public frmUpdates(Logger logDebug)
        {
            m_debugLog = logDebug;
            InitializeComponent();
        }

        /// <summary>
        /// The table must be loaded here before Update is clicked, because every merge step reads
        /// and writes m_tblChannels.
        /// </summary>
        private void frmUpdates_Load(object sender, EventArgs e)
        {
            ChannelDB cdb = new ChannelDB(m_debugLog);
            m_tblChannels = cdb.loadChannels();
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            // The button caption is the dialog's state. "Update" starts the worker, "Cancel"
            // aborts it, and "Close" (set by onCompletion) closes the form.
            if (cmdUpdate.Text == "Update")
            {
                m_updateThread = new Thread(updateProc);
                m_updateThread.Start();
                cmdUpdate.Text = "Cancel";
                setProgressStatus("In Progress. Please wait for a few moments.");
            }
            else if(cmdUpdate.Text == "Cancel")
            {
                try
                {
                    // Abort can throw if the thread has already ended, so the exception is ignored
                    // and the button simply returns to "Update".
                    m_updateThread.Abort();
                }
                catch (Exception) 
                { }
                cmdUpdate.Text = "Update";
            }
            else
                Close();
        }

        /// <summary>
        /// Invoke is synchronous, so the worker waits until the UI thread has applied the value.
        /// The value must lie between the Minimum and Maximum set through setPBMin and setPBMax.
        /// </summary>
        public void setProgress(int iVal)
        {
            if (pb.InvokeRequired)
            {
                setProgressHandler mydelegate = new setProgressHandler(setProgress);
                this.Invoke(mydelegate, new object[] { iVal });
            }
            else
                pb.Value = iVal;
        }

        public void setPBMin(int iVal)
        {
            if (pb.InvokeRequired)
            {
                setPBMinHandler mydelegate = new setPBMinHandler(setPBMin);
                this.Invoke(mydelegate, new object[] { iVal });
            }
            else
                pb.Minimum = iVal;
        }

        public void setPBMax(int iVal)
        {
            if (pb.InvokeRequired)
            {
                setPBMaxHandler mydelegate = new setPBMaxHandler(setPBMax);
                this.Invoke(mydelegate, new object[] { iVal });
            }
            else
                pb.Maximum = iVal;
        }

        /// <summary>
        /// val1 goes into the Channel Name column and val2 becomes the Status subitem.
        /// </summary>
        public void addDetailMessage(string val1, string val2)
        {
            if (lvDetails.InvokeRequired)
            {
                addDetailMessageHandler mydelegate = new addDetailMessageHandler(addDetailMessage);
                this.Invoke(mydelegate, new object[] { val1, val2 });
            }
            else
            {
                ListViewItem li = lvDetails.Items.Add(val1);
                li.SubItems.Add(val2);
            }
        }

        public void setProgressStatus(string status)
        {
            if (lblProgressStatus.InvokeRequired)
            {
                setProgressStatusHandler mydelegate = new setProgressStatusHandler(setProgressStatus);
                this.Invoke(mydelegate, new object[] { status });
            }
            else
                lblProgressStatus.Text = status;
        }

        /// <summary>
        /// Fills the bar by setting Maximum before Value, so 100 is always in range, and turns the
        /// button into "Close".
        /// </summary>
        public void onCompletion()
        {
            if (this.InvokeRequired)
            {
                onCompletionHandler mydelegate = new onCompletionHandler(onCompletion);
                this.Invoke(mydelegate);
            }
            else
            {
                pb.Maximum = 100;
                pb.Value = 100;
                cmdUpdate.Text = "Close";
            }
        }

        /// <summary>
        /// A missing key makes rk null, and the exception from GetValue is caught, so the result is
        /// -1. A key without the value yields 0 through Convert.ToInt32(null).
        /// </summary>
        public int getLastUpdateTime()
        {
            int lastupdate = -1;
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.registrykey);
                lastupdate = Convert.ToInt32(rk.GetValue("lastupdate"));
                rk.Close();
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while getting last update time");
                m_debugLog.logException(ex);
                lastupdate = -1;
            }
            return lastupdate;
        }

        /// <summary>
        /// Opens the key for writing and creates it on first use. Failures are only logged, so the
        /// next run sends the old timestamp again.
        /// </summary>
        public void setLastUpdateTime(int lastUpdate)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(Properties.Settings.Default.registrykey, true);
                if (rk == null)
                    rk = Registry.CurrentUser.CreateSubKey(Properties.Settings.Default.registrykey);
                rk.SetValue("lastupdate", lastUpdate);
                rk.Close();
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while setting last update time"); 
                m_debugLog.logException(ex);
            }
        }

        /// <summary>
        /// Runs on m_updateThread and talks to the UI only through the marshalling setters. Both
        /// the early return and the normal end call onCompletion and then set the completion
        /// status.
        /// </summary>
        public void updateProc()
        {
            addDetailMessage("Checking for updates", "");
            string str = string.Empty;
            try
            {
                int lastupdate = getLastUpdateTime();
                updateservice.Service webProxy = new updateservice.Service();
                UpdateStruct fullStruct = webProxy.getUpdatedChannelIDs(lastupdate);
                DataTable dtChannels = new DataTable("Updates");
                // The channels string carries schema and data together. The schema is read first,
                // then the stream is rewound to the start so ReadXml can load the rows.
                MemoryStream read = new MemoryStream(Encoding.UTF8.GetBytes(fullStruct.channels));
                dtChannels.ReadXmlSchema(read);
                read.Seek(0, SeekOrigin.Begin);
                dtChannels.ReadXml(read);
                if (dtChannels.Rows.Count == 0)
                {
                    addDetailMessage("No updates available", "");
                    onCompletion();
                    setProgressStatus("Channel update completed.");
                    return;
                }
                addDetailMessage("Updates Available", "" + dtChannels.Rows.Count);
                // Sorting by id fixes the order that both the batch ID lists and mergeChannels'
                // batchIndex lookup depend on.
                DataView updateFeed = new DataView(dtChannels, "", "id ASC", DataViewRowState.CurrentRows);
                setPBMin(0);
                setPBMax(updateFeed.Count);
                // i is advanced only by the inner loop. For example, 65 rows give batches 0–29,
                // 30–59 and 60–64, with progress set to 30, 60 and then 65.
                for (int i = 0; i < updateFeed.Count; )
                {
                    string idList = string.Empty;
                    int j = i;
                    for (int k = 0; (k < 30) && (i < updateFeed.Count); k++, i++)
                    {
                        idList = idList + "" + Convert.ToString(updateFeed[i]["CHANNEL_ID"]) + ",";
                    }
                    // Drops the comma after the last ID, so a batch of ids 4 and 9 is sent as
                    // "4,9".
                    idList = idList.Substring(0, idList.Length - 1);
                    str = webProxy.getUpdatedChannels(idList);
                    setProgress(i);
                    // j is the view index where this batch started, so each returned row can be
                    // matched to its change entry.
                    mergeChannels(str, updateFeed, j);
                }
                setProgress(updateFeed.Count);
                addDetailMessage("Completed", "");
                m_updatedChannels = true;
                // The server's stamp is stored only after every batch has merged, so a failed run
                // asks for the same changes next time.
                setLastUpdateTime(fullStruct.stamp);
            }
            catch (Exception ob)
            {
                // Any failure, including ones rethrown by mergeChannels, lands here. Rows merged
                // before the failure stay in the table, but m_updatedChannels remains false, so
                // they are not saved.
                addDetailMessage("No updates available", "");
                m_debugLog.logMessage("Message while getting updating");
                m_debugLog.logMessage("str = " + str);
                m_debugLog.logException(ob);
            }
            onCompletion();
            setProgressStatus("Channel update completed.");
        }

        /// <summary>
        /// Pairs the i-th returned channel row with the change entry at batchIndex + i, which
        /// assumes the service returns the batch in the same order as the sorted view.
        /// </summary>
        private void mergeChannels(string response, DataView changeInfo, int batchIndex)
        {
            try
            {
                string str = response;
                EncDec ed = new EncDec();
                str = ed.Decrypt(str, "http://vendor-site.example");
                // Keeps only the text from the first '<' to the last '>', removing anything the
                // decryption leaves around the XML.
                str = str.Substring(0, str.LastIndexOf(">") + 1);
                str = str.Substring(str.IndexOf('<'));

                MemoryStream readdata = new MemoryStream(Encoding.UTF8.GetBytes(str));
                DataTable upChan = new DataTable("Channels");
                upChan.TableName = "Channels";
                upChan.ReadXmlSchema(readdata);
                readdata.Seek(0, SeekOrigin.Begin);
                upChan.ReadXml(readdata);
                for (int i = 0; i < upChan.Rows.Count; i++, batchIndex++)
                {
                    int actVal = Convert.ToInt32(changeInfo[batchIndex]["action"]);
                    // Action 1 adds, 2 updates and 3 removes. Any other code leaves the table and
                    // the detail list untouched.
                    switch (actVal)
                    {
                        case 1:
                            addDetailMessage(Convert.ToString(upChan.Rows[i]["channel_name"]), "Added");
                            addChannel(upChan.Rows[i]);
                            break;
                        case 2:
                            addDetailMessage(Convert.ToString(upChan.Rows[i]["channel_name"]), "Updated");
                            updateChannel(upChan.Rows[i]);
                            break;
                        case 3:
                            addDetailMessage(Convert.ToString(upChan.Rows[i]["channel_name"]), "Removed");
                            removeChannel(upChan.Rows[i]);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while applying updates");
                m_debugLog.logMessage(response);
                m_debugLog.logException(ex);
                throw;
            }
        }

        /// <summary>
        /// If the ID is already present, the row is updated instead, so a duplicate "add" never
        /// creates a second row with the same CHANNEL_ID.
        /// </summary>
        private void addChannel(DataRow chanRow)
        {
            try
            {
                if (validateCondition("CHANNEL_ID = " + chanRow["CHANNEL_ID"]) == false)
                {
                    DataRow newRow = m_tblChannels.NewRow();
                    newRow["CHANNEL_ID"] = chanRow["CHANNEL_ID"];
                    newRow["channel_name"] = chanRow["channel_name"];
                    newRow["genre"] = chanRow["genre"];
                    newRow["comments"] = chanRow["comments"];
                    newRow["language"] = chanRow["language"];
                    newRow["website"] = chanRow["website"];
                    newRow["country"] = chanRow["country"];
                    newRow["channeltype_id"] = chanRow["channeltype_id"];
                    newRow["playwith"] = chanRow["playwith"];
                    newRow["playurl"] = chanRow["playurl"];
                    m_tblChannels.Rows.Add(newRow);
                }
                else
                {
                    updateChannel(chanRow);
                }
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while adding to list."); 
                m_debugLog.logException(ex);
                throw;
            }
        }

        /// <summary>
        /// Linear scan that compares IDs as integers and overwrites every column of the first
        /// match. If no row matches, the channel is added instead.
        /// </summary>
        private void updateChannel(DataRow chanRow)
        {
            try
            {
                bool updatedFlag = false;
                foreach (DataRow chan in m_tblChannels.Rows)
                {
                    if (Convert.ToInt32(chan["CHANNEL_ID"]) == Convert.ToInt32(chanRow["CHANNEL_ID"]))
                    {
                        chan["CHANNEL_ID"] = chanRow["CHANNEL_ID"];
                        chan["channel_name"] = chanRow["channel_name"];
                        chan["genre"] = chanRow["genre"];
                        chan["comments"] = chanRow["comments"];
                        chan["language"] = chanRow["language"];
                        chan["website"] = chanRow["website"];
                        chan["country"] = chanRow["country"];
                        chan["channeltype_id"] = chanRow["channeltype_id"];
                        chan["playwith"] = chanRow["playwith"];
                        chan["playurl"] = chanRow["playurl"];
                        updatedFlag = true;
                        break;
                    }
                }
                if (updatedFlag == false)
                {
                    addChannel(chanRow);
                }
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while updating list.");
                m_debugLog.logException(ex);
                throw;
            }
        }

        private void removeChannel(DataRow chanRow)
        {
            try
            {
                // Setting i past Count ends the loop after the first removal. An ID that is not in
                // the table leaves it unchanged.
                for (int i = 0; i < m_tblChannels.Rows.Count; i++)
                {
                    if (Convert.ToInt32(m_tblChannels.Rows[i]["CHANNEL_ID"]) == Convert.ToInt32(chanRow["CHANNEL_ID"]))
                    {
                        m_tblChannels.Rows.RemoveAt(i);
                        i = m_tblChannels.Rows.Count + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                m_debugLog.logMessage("Message while removing from list.");
                m_debugLog.logException(ex);
                throw;
            }
        }

        /// <summary>
        /// Aborts any running worker, with a null or finished thread caught and ignored, before
        /// touching the table it may still be changing.
        /// </summary>
        private void frmUpdates_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                m_updateThread.Abort();
            }
            catch (Exception)
            { }
            if (m_updatedChannels == true)
            {
                // Commits the pending row states before the whole table is handed to saveChannels.
                m_tblChannels.AcceptChanges();
                ChannelDB db = new ChannelDB(m_debugLog);
                db.saveChannels(m_tblChannels);
            }
        }

        /// <summary>
        /// A filter that throws, for example because of a malformed expression, counts the same as
        /// no match.
        /// </summary>
        private bool validateCondition(string filter)
        {
            bool flag = false;
            try
            {
                DataView foundRows = new DataView(m_tblChannels, filter, "", DataViewRowState.CurrentRows);
                flag = foundRows.Count > 0;
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Hover handlers swap the button's background image between the active and normal
        /// resources.
        /// </summary>
        private void cmdUpdate_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.button_active;
        }

        private void cmdUpdate_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.button;
        }
    }
}
