/*
 * A user control showing one gradient strip that holds a completion-status label, a progress bar,
 * a status label and a clickable logo. The constructor builds the layout, then replaces the
 * designer's gradient colors with shared constants. The bar and labels are public, so callers
 * update them directly.
 */
namespace XenHealthMonitor
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class ProgressBarPanel : UserControl
    {

        /// <summary>
        /// The panel has four columns: fixed widths of 9 and 103 pixels, then the remaining width
        /// split 70.5/29.5 percent, with the logo in the last column.
        /// </summary>
        RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_progresspanel;
        private PictureBox pictureBox_melogo;
        public Label label_status;
        public ProgressBar progressBar1;
        public Label label_cmpltestatus;

        /// <summary>
        /// The designer container is released only on explicit disposal, not from a finalizer.
        /// </summary>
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
            this.roundedBorderTableLayoutPanel_progresspanel = new RoundedBorderTableLayoutPanel();
            this.pictureBox_melogo = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_status = new System.Windows.Forms.Label();
            this.label_cmpltestatus = new System.Windows.Forms.Label();
            this.roundedBorderTableLayoutPanel_progresspanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_melogo)).BeginInit();
            this.SuspendLayout();
            this.roundedBorderTableLayoutPanel_progresspanel.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.roundedBorderTableLayoutPanel_progresspanel.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_progresspanel.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel_progresspanel.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_progresspanel.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel_progresspanel.ColumnCount = 4;
            this.roundedBorderTableLayoutPanel_progresspanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.roundedBorderTableLayoutPanel_progresspanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.roundedBorderTableLayoutPanel_progresspanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.5F));
            this.roundedBorderTableLayoutPanel_progresspanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.5F));
            this.roundedBorderTableLayoutPanel_progresspanel.Controls.Add(this.pictureBox_melogo, 3, 0);
            this.roundedBorderTableLayoutPanel_progresspanel.Controls.Add(this.progressBar1, 1, 0);
            this.roundedBorderTableLayoutPanel_progresspanel.Controls.Add(this.label_status, 2, 0);
            this.roundedBorderTableLayoutPanel_progresspanel.Controls.Add(this.label_cmpltestatus, 0, 0);
            this.roundedBorderTableLayoutPanel_progresspanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_progresspanel.GradientModeEnabled = true;
            this.roundedBorderTableLayoutPanel_progresspanel.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel_progresspanel.Name = "roundedBorderTableLayoutPanel_progresspanel";
            this.roundedBorderTableLayoutPanel_progresspanel.RowCount = 1;
            this.roundedBorderTableLayoutPanel_progresspanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_progresspanel.Size = new System.Drawing.Size(512, 50);
            this.roundedBorderTableLayoutPanel_progresspanel.TabIndex = 0;
            this.roundedBorderTableLayoutPanel_progresspanel.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.roundedBorderTableLayoutPanel_progresspanel.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_progresspanel.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel_progresspanel.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_progresspanel.TopRightRound = false;
            this.roundedBorderTableLayoutPanel_progresspanel.Paint += new System.Windows.Forms.PaintEventHandler(this.roundedBorderTableLayoutPanel1_Paint);
            // 
            // pictureBox_melogo
            // 
            this.pictureBox_melogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_melogo.Image = global::XenHealthMonitor.Properties.Resources.ME_Mivevo_Icon;
            this.pictureBox_melogo.Location = new System.Drawing.Point(397, 3);
            this.pictureBox_melogo.Name = "pictureBox_melogo";
            this.pictureBox_melogo.Size = new System.Drawing.Size(112, 44);
            this.pictureBox_melogo.TabIndex = 4;
            this.pictureBox_melogo.TabStop = false;
            this.pictureBox_melogo.Click += new System.EventHandler(this.pictureBox_melogo_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBar1.Location = new System.Drawing.Point(12, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(97, 18);
            this.progressBar1.TabIndex = 5;
            // 
            // label_status
            // 
            this.label_status.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(112, 18);
            this.label_status.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(0, 13);
            this.label_status.TabIndex = 6;
            // 
            // label_cmpltestatus
            // 
            this.label_cmpltestatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_cmpltestatus.AutoSize = true;
            this.label_cmpltestatus.Location = new System.Drawing.Point(9, 18);
            this.label_cmpltestatus.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_cmpltestatus.Name = "label_cmpltestatus";
            this.label_cmpltestatus.Size = new System.Drawing.Size(0, 13);
            this.label_cmpltestatus.TabIndex = 7;
            // 
            // ProgressBarPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.roundedBorderTableLayoutPanel_progresspanel);
            this.Name = "ProgressBarPanel";
            this.Size = new System.Drawing.Size(512, 50);
            this.roundedBorderTableLayoutPanel_progresspanel.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_progresspanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_melogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        public ProgressBarPanel()
        {
            this.InitializeComponent();
            // These run after InitializeComponent so the constants override the designer's
            // hard-coded colors.
            this.roundedBorderTableLayoutPanel_progresspanel.TopColor = Constants.titleTopColor;
            this.roundedBorderTableLayoutPanel_progresspanel.BottomColor = Constants.titlebottomcolor;
        }

        private void roundedBorderTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Action performed, when the logo is clicked
        /// </summary>
        private void pictureBox_melogo_Click(object sender, EventArgs e)
        {
            // Any exception from starting the process is swallowed, so a failed launch leaves the
            // panel unaffected.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example?plink=xhm");
            }
            catch (Exception )
            {
            }
        }
    }
}
