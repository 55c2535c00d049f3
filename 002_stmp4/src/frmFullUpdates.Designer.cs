namespace stmp4
{
    using System.Drawing;

    partial class frmFullUpdates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlHdr;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlPBC;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button cmdChat;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFullUpdates));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlHdr = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlPBC = new System.Windows.Forms.Panel();
            this.cmdChat = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlHdr.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlPBC.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(24, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(228, 86);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::stmp4.Properties.Resources.top_logo;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(176, 31);
            this.panel3.TabIndex = 0;
            // 
            // pnlHdr
            // 
            this.pnlHdr.BackgroundImage = global::stmp4.Properties.Resources.header_background;
            this.pnlHdr.Controls.Add(this.panel5);
            this.pnlHdr.Controls.Add(this.panel2);
            this.pnlHdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHdr.Location = new System.Drawing.Point(0, 31);
            this.pnlHdr.MaximumSize = new System.Drawing.Size(0, 90);
            this.pnlHdr.MinimumSize = new System.Drawing.Size(605, 90);
            this.pnlHdr.Name = "pnlHdr";
            this.pnlHdr.Size = new System.Drawing.Size(781, 90);
            this.pnlHdr.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(381, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(400, 90);
            this.panel5.TabIndex = 6;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::stmp4.Properties.Resources.top;
            this.pnlTitle.Controls.Add(this.panel3);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.MaximumSize = new System.Drawing.Size(0, 31);
            this.pnlTitle.MinimumSize = new System.Drawing.Size(0, 31);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(781, 31);
            this.pnlTitle.TabIndex = 2;
            // 
            // pnlPBC
            // 
            this.pnlPBC.BackColor = System.Drawing.Color.LightGray;
            this.pnlPBC.BackgroundImage = global::stmp4.Properties.Resources.media_player_Main_bg;
            this.pnlPBC.Controls.Add(this.cmdChat);
            this.pnlPBC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPBC.Location = new System.Drawing.Point(0, 306);
            this.pnlPBC.MaximumSize = new System.Drawing.Size(0, 75);
            this.pnlPBC.MinimumSize = new System.Drawing.Size(0, 40);
            this.pnlPBC.Name = "pnlPBC";
            this.pnlPBC.Size = new System.Drawing.Size(781, 40);
            this.pnlPBC.TabIndex = 4;
            // 
            // cmdChat
            // 
            this.cmdChat.BackgroundImage = global::stmp4.Properties.Resources.button;
            this.cmdChat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChat.FlatAppearance.BorderSize = 0;
            this.cmdChat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChat.ForeColor = System.Drawing.Color.White;
            this.cmdChat.Location = new System.Drawing.Point(695, 11);
            this.cmdChat.Name = "cmdChat";
            this.cmdChat.Size = new System.Drawing.Size(82, 25);
            this.cmdChat.TabIndex = 5;
            this.cmdChat.Text = "Close";
            this.cmdChat.UseVisualStyleBackColor = true;
            this.cmdChat.MouseLeave += new System.EventHandler(this.cmdChat_MouseLeave);
            this.cmdChat.Click += new System.EventHandler(this.cmdChat_Click);
            this.cmdChat.MouseEnter += new System.EventHandler(this.cmdChat_MouseEnter);
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(88, 151);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(594, 84);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "From time to time we make updates to the channels list. We must download these up" +
                "dates to ensure you\'ll have the most up to date listing.";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb
            // 
            this.pb.ForeColor = System.Drawing.Color.Silver;
            this.pb.Location = new System.Drawing.Point(91, 238);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(591, 23);
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(88, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(594, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "Your channel list is outdated and new channel updates are available.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmFullUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(781, 346);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pnlPBC);
            this.Controls.Add(this.pnlHdr);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFullUpdates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFirstUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmFirstUpdate_Load);
            this.pnlHdr.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlPBC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
