/*
 * Shows a banner with a download link and a logo. Clicking either one opens a web page in the
 * default browser through Process.Start, and any exception from that launch is swallowed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace XenHealthMonitor
{
    public partial class DownloadLinkPanel : UserControl
    {
        public DownloadLinkPanel()
        {
            InitializeComponent();
            // Replaces the gradient colours set in the designer with the shared title colours from
            // Constants.
            roundedBorderTableLayoutPanel_dwldlnk.TopColor = Constants.titleTopColor;
            roundedBorderTableLayoutPanel_dwldlnk.BottomColor = Constants.titlebottomcolor;
        }

        private void linkLabel_dwnld_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.toolvendor.example/free-software-download.html?plink=xhm");
            }
            catch (Exception) { }
        }

        private void pictureBox_melogo_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.toolvendor.example?plink=xhm");
            }
            catch (Exception) { }
        }
    }
}
