namespace XenHealthMonitor
{
    partial class DownloadLinkPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel_dwldlnk = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.pictureBox_melogo = new System.Windows.Forms.PictureBox();
            this.pictureBox_download = new System.Windows.Forms.PictureBox();
            this.linkLabel_dwnld = new System.Windows.Forms.LinkLabel();
            this.roundedBorderTableLayoutPanel_dwldlnk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_melogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_download)).BeginInit();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel_dwldlnk
            // 
            this.roundedBorderTableLayoutPanel_dwldlnk.BackColor = System.Drawing.Color.Transparent;
            this.roundedBorderTableLayoutPanel_dwldlnk.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.roundedBorderTableLayoutPanel_dwldlnk.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_dwldlnk.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel_dwldlnk.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_dwldlnk.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel_dwldlnk.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel_dwldlnk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.564232F));
            this.roundedBorderTableLayoutPanel_dwldlnk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 91.43577F));
            this.roundedBorderTableLayoutPanel_dwldlnk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.roundedBorderTableLayoutPanel_dwldlnk.Controls.Add(this.pictureBox_melogo, 2, 0);
            this.roundedBorderTableLayoutPanel_dwldlnk.Controls.Add(this.pictureBox_download, 0, 0);
            this.roundedBorderTableLayoutPanel_dwldlnk.Controls.Add(this.linkLabel_dwnld, 1, 0);
            this.roundedBorderTableLayoutPanel_dwldlnk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel_dwldlnk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_dwldlnk.GradientModeEnabled = true;
            this.roundedBorderTableLayoutPanel_dwldlnk.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel_dwldlnk.Name = "roundedBorderTableLayoutPanel_dwldlnk";
            this.roundedBorderTableLayoutPanel_dwldlnk.RowCount = 1;
            this.roundedBorderTableLayoutPanel_dwldlnk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_dwldlnk.Size = new System.Drawing.Size(512, 50);
            this.roundedBorderTableLayoutPanel_dwldlnk.TabIndex = 0;
            this.roundedBorderTableLayoutPanel_dwldlnk.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.roundedBorderTableLayoutPanel_dwldlnk.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_dwldlnk.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel_dwldlnk.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_dwldlnk.TopRightRound = false;
            // 
            // pictureBox_melogo
            // 
            this.pictureBox_melogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_melogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_melogo.Image = global::XenHealthMonitor.Properties.Resources.ME_Mivevo_Icon;
            this.pictureBox_melogo.Location = new System.Drawing.Point(396, 3);
            this.pictureBox_melogo.Name = "pictureBox_melogo";
            this.pictureBox_melogo.Size = new System.Drawing.Size(113, 44);
            this.pictureBox_melogo.TabIndex = 0;
            this.pictureBox_melogo.TabStop = false;
            this.pictureBox_melogo.Click += new System.EventHandler(this.pictureBox_melogo_Click);
            // 
            // pictureBox_download
            // 
            this.pictureBox_download.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox_download.Image = global::XenHealthMonitor.Properties.Resources.download_icon;
            this.pictureBox_download.Location = new System.Drawing.Point(13, 16);
            this.pictureBox_download.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pictureBox_download.Name = "pictureBox_download";
            this.pictureBox_download.Size = new System.Drawing.Size(20, 18);
            this.pictureBox_download.TabIndex = 1;
            this.pictureBox_download.TabStop = false;
            // 
            // linkLabel_dwnld
            // 
            this.linkLabel_dwnld.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabel_dwnld.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.linkLabel_dwnld.AutoSize = true;
            this.linkLabel_dwnld.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_dwnld.LinkColor = System.Drawing.Color.Black;
            this.linkLabel_dwnld.Location = new System.Drawing.Point(33, 18);
            this.linkLabel_dwnld.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.linkLabel_dwnld.Name = "linkLabel_dwnld";
            this.linkLabel_dwnld.Size = new System.Drawing.Size(135, 13);
            this.linkLabel_dwnld.TabIndex = 2;
            this.linkLabel_dwnld.TabStop = true;
            this.linkLabel_dwnld.Text = "Download More Free Tools";
            this.linkLabel_dwnld.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_dwnld_LinkClicked);
            // 
            // DownloadLinkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel_dwldlnk);
            this.Name = "DownloadLinkPanel";
            this.Size = new System.Drawing.Size(512, 50);
            this.roundedBorderTableLayoutPanel_dwldlnk.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_dwldlnk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_melogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_download)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_dwldlnk;
        private System.Windows.Forms.PictureBox pictureBox_melogo;
        private System.Windows.Forms.PictureBox pictureBox_download;
        private System.Windows.Forms.LinkLabel linkLabel_dwnld;
    }
}
