using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace XenHealthMonitor
{
    /// <summary>
    /// Main Form Designer class
    /// </summary>
    public partial class MainForm
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_mainform;
        private System.Windows.Forms.Panel panel_loadingpanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_loadingpanel;
        private System.Windows.Forms.Panel panel_guicontrols;
        private LoadingPanel loadingPanel1;
        private System.Windows.Forms.Panel panel_treeview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_treeview;
        private System.Windows.Forms.TreeView treeView1;
        private RoundedBorderPanel panel_bottom;
        private ProgressBarPanel progressBarPanel1;
        private DownloadLinkPanel downloadLinkPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private VMGUIControl vmguiControl1;
        private RoundedBorderPanel panel_hosts;
        private System.Windows.Forms.Label label_hosts;
        private HostGUIControl hostGUIControl1;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_top;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private GradientLabel gradientLabel_title;
        private System.Windows.Forms.PictureBox pictureBox_settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_buttons;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.PictureBox pictureBox_min;
        private System.Windows.Forms.PictureBox pictureBox_help;
        private System.Windows.Forms.PictureBox pictureBox_refresh;
        [DllImport("User32.DLL", ExactSpelling = false, CharSet = CharSet.Auto, SetLastError = false, PreserveSig = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern bool DrawMenuBar(IntPtr hWnd);
        [DllImport("User32.DLL")]
        static extern uint EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);
        [DllImport("User32.DLL")]
        public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);
        [DllImport("User32.DLL")]
        static extern uint GetMenuItemID(IntPtr hMenu, int pos);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll", SetLastError = true)]
        static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        
        #region  Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">bool disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel_mainform = new System.Windows.Forms.TableLayoutPanel();
            this.panel_loadingpanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_loadingpanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel_guicontrols = new System.Windows.Forms.Panel();
            this.hostGUIControl1 = new HostGUIControl();
            this.vmguiControl1 = new VMGUIControl();
            this.panel_treeview = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_treeview = new System.Windows.Forms.TableLayoutPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel_hosts = new XenHealthMonitor.RoundedBorderPanel();
            this.label_hosts = new System.Windows.Forms.Label();
            this.loadingPanel1 = new XenHealthMonitor.LoadingPanel();
            this.panel_bottom = new XenHealthMonitor.RoundedBorderPanel();
            this.downloadLinkPanel1 = new XenHealthMonitor.DownloadLinkPanel();
            this.progressBarPanel1 = new XenHealthMonitor.ProgressBarPanel();
            this.roundedBorderTableLayoutPanel_top = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.pictureBox_settings = new System.Windows.Forms.PictureBox();
            this.gradientLabel_title = new XenHealthMonitor.GradientLabel();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.pictureBox_min = new System.Windows.Forms.PictureBox();
            this.pictureBox_help = new System.Windows.Forms.PictureBox();
            this.pictureBox_refresh = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_mainform.SuspendLayout();
            this.panel_loadingpanel.SuspendLayout();
            this.tableLayoutPanel_loadingpanel.SuspendLayout();
            this.panel_guicontrols.SuspendLayout();
            this.panel_treeview.SuspendLayout();
            this.tableLayoutPanel_treeview.SuspendLayout();
            this.panel_hosts.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.roundedBorderTableLayoutPanel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.tableLayoutPanel_buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_refresh)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_mainform
            // 
            this.tableLayoutPanel_mainform.ColumnCount = 1;
            this.tableLayoutPanel_mainform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_mainform.Controls.Add(this.panel_loadingpanel, 0, 1);
            this.tableLayoutPanel_mainform.Controls.Add(this.panel_bottom, 0, 2);
            this.tableLayoutPanel_mainform.Controls.Add(this.roundedBorderTableLayoutPanel_top, 0, 0);
            this.tableLayoutPanel_mainform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_mainform.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_mainform.Name = "tableLayoutPanel_mainform";
            this.tableLayoutPanel_mainform.RowCount = 3;
            this.tableLayoutPanel_mainform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.945946F));
            this.tableLayoutPanel_mainform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.05405F));
            this.tableLayoutPanel_mainform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel_mainform.Size = new System.Drawing.Size(515, 610);
            this.tableLayoutPanel_mainform.TabIndex = 0;
            // 
            // panel_loadingpanel
            // 
            this.panel_loadingpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(181)))), ((int)(((byte)(190)))));
            this.panel_loadingpanel.Controls.Add(this.tableLayoutPanel_loadingpanel);
            this.panel_loadingpanel.Controls.Add(this.loadingPanel1);
            this.panel_loadingpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_loadingpanel.Location = new System.Drawing.Point(1, 33);
            this.panel_loadingpanel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.panel_loadingpanel.Name = "panel_loadingpanel";
            this.panel_loadingpanel.Size = new System.Drawing.Size(513, 522);
            this.panel_loadingpanel.TabIndex = 0;
            // 
            // tableLayoutPanel_loadingpanel
            // 
            this.tableLayoutPanel_loadingpanel.ColumnCount = 2;
            this.tableLayoutPanel_loadingpanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.4269F));
            this.tableLayoutPanel_loadingpanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5731F));
            this.tableLayoutPanel_loadingpanel.Controls.Add(this.panel_guicontrols, 1, 0);
            this.tableLayoutPanel_loadingpanel.Controls.Add(this.panel_treeview, 0, 0);
            this.tableLayoutPanel_loadingpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_loadingpanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_loadingpanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_loadingpanel.Name = "tableLayoutPanel_loadingpanel";
            this.tableLayoutPanel_loadingpanel.RowCount = 1;
            this.tableLayoutPanel_loadingpanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_loadingpanel.Size = new System.Drawing.Size(513, 522);
            this.tableLayoutPanel_loadingpanel.TabIndex = 0;
            // 
            // panel_guicontrols
            // 
            this.panel_guicontrols.Controls.Add(this.hostGUIControl1);
            this.panel_guicontrols.Controls.Add(this.vmguiControl1);
            this.panel_guicontrols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_guicontrols.Location = new System.Drawing.Point(191, 3);
            this.panel_guicontrols.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.panel_guicontrols.Name = "panel_guicontrols";
            this.panel_guicontrols.Size = new System.Drawing.Size(322, 518);
            this.panel_guicontrols.TabIndex = 2;
            // 
            // hostGUIControl1
            // 
            this.hostGUIControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(183)))), ((int)(((byte)(202)))));
            this.hostGUIControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostGUIControl1.Location = new System.Drawing.Point(0, 0);
            this.hostGUIControl1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.hostGUIControl1.Name = "hostGUIControl1";
            this.hostGUIControl1.Size = new System.Drawing.Size(322, 518);
            this.hostGUIControl1.TabIndex = 1;
            // 
            // vmguiControl1
            // 
            this.vmguiControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(183)))), ((int)(((byte)(202)))));
            this.vmguiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vmguiControl1.Location = new System.Drawing.Point(0, 0);
            this.vmguiControl1.Name = "vmguiControl1";
            this.vmguiControl1.Size = new System.Drawing.Size(322, 518);
            this.vmguiControl1.TabIndex = 0;
            // 
            // panel_treeview
            // 
            this.panel_treeview.Controls.Add(this.tableLayoutPanel_treeview);
            this.panel_treeview.Location = new System.Drawing.Point(3, 2);
            this.panel_treeview.Margin = new System.Windows.Forms.Padding(3, 2, 0, 3);
            this.panel_treeview.Name = "panel_treeview";
            this.panel_treeview.Size = new System.Drawing.Size(188, 517);
            this.panel_treeview.TabIndex = 3;
            // 
            // tableLayoutPanel_treeview
            // 
            this.tableLayoutPanel_treeview.ColumnCount = 1;
            this.tableLayoutPanel_treeview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_treeview.Controls.Add(this.treeView1, 0, 1);
            this.tableLayoutPanel_treeview.Controls.Add(this.panel_hosts, 0, 0);
            this.tableLayoutPanel_treeview.Location = new System.Drawing.Point(0, 2);
            this.tableLayoutPanel_treeview.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel_treeview.Name = "tableLayoutPanel_treeview";
            this.tableLayoutPanel_treeview.RowCount = 2;
            this.tableLayoutPanel_treeview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.893909F));
            this.tableLayoutPanel_treeview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.10609F));
            this.tableLayoutPanel_treeview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_treeview.Size = new System.Drawing.Size(188, 515);
            this.tableLayoutPanel_treeview.TabIndex = 0;
            this.tableLayoutPanel_treeview.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_treeview_Paint);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(236)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.treeView1.Location = new System.Drawing.Point(1, 30);
            this.treeView1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(186, 485);
            this.treeView1.TabIndex = 2;
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView1_DrawNode);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // panel_hosts
            // 
            this.panel_hosts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel_hosts.BorderNeeded = false;
            this.panel_hosts.BottomColor = System.Drawing.SystemColors.Control;
            this.panel_hosts.BottomLeftCircleRadius = 10;
            this.panel_hosts.BottomLeftRound = false;
            this.panel_hosts.BottomLine = false;
            this.panel_hosts.BottomRightCircleRadius = 10;
            this.panel_hosts.BottomRightRound = false;
            this.panel_hosts.Controls.Add(this.label_hosts);
            this.panel_hosts.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel_hosts.GradientModeEnabled = true;
            this.panel_hosts.LeftLine = true;
            this.panel_hosts.Location = new System.Drawing.Point(1, 3);
            this.panel_hosts.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.panel_hosts.Name = "panel_hosts";
            this.panel_hosts.RightLine = true;
            this.panel_hosts.Size = new System.Drawing.Size(186, 27);
            this.panel_hosts.TabIndex = 3;
            this.panel_hosts.TopColor = System.Drawing.SystemColors.Control;
            this.panel_hosts.TopLeftCircleRadius = 10;
            this.panel_hosts.TopLeftRound = false;
            this.panel_hosts.TopLine = false;
            this.panel_hosts.TopRightCircleRadius = 10;
            this.panel_hosts.TopRightRound = false;
            this.panel_hosts.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_hosts_Paint);
            // 
            // label_hosts
            // 
            this.label_hosts.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_hosts.AutoSize = true;
            this.label_hosts.BackColor = System.Drawing.Color.Transparent;
            this.label_hosts.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_hosts.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label_hosts.Location = new System.Drawing.Point(1, 4);
            this.label_hosts.Name = "label_hosts";
            this.label_hosts.Size = new System.Drawing.Size(54, 19);
            this.label_hosts.TabIndex = 4;
            this.label_hosts.Text = "Hosts";
            // 
            // loadingPanel1
            // 
            this.loadingPanel1.BackgroundImage = global::XenHealthMonitor.Properties.Resources.XenServer_First_Page;
            this.loadingPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingPanel1.Location = new System.Drawing.Point(0, 0);
            this.loadingPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.loadingPanel1.Name = "loadingPanel1";
            this.loadingPanel1.Size = new System.Drawing.Size(513, 522);
            this.loadingPanel1.TabIndex = 0;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.BorderNeeded = false;
            this.panel_bottom.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.panel_bottom.BottomLeftCircleRadius = 10;
            this.panel_bottom.BottomLeftRound = false;
            this.panel_bottom.BottomLine = false;
            this.panel_bottom.BottomRightCircleRadius = 10;
            this.panel_bottom.BottomRightRound = false;
            this.panel_bottom.Controls.Add(this.downloadLinkPanel1);
            this.panel_bottom.Controls.Add(this.progressBarPanel1);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_bottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel_bottom.GradientModeEnabled = true;
            this.panel_bottom.LeftLine = true;
            this.panel_bottom.Location = new System.Drawing.Point(1, 556);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.RightLine = true;
            this.panel_bottom.Size = new System.Drawing.Size(513, 54);
            this.panel_bottom.TabIndex = 4;
            this.panel_bottom.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel_bottom.TopLeftCircleRadius = 10;
            this.panel_bottom.TopLeftRound = false;
            this.panel_bottom.TopLine = true;
            this.panel_bottom.TopRightCircleRadius = 10;
            this.panel_bottom.TopRightRound = false;
            // 
            // downloadLinkPanel1
            // 
            this.downloadLinkPanel1.Location = new System.Drawing.Point(2, 4);
            this.downloadLinkPanel1.Name = "downloadLinkPanel1";
            this.downloadLinkPanel1.Size = new System.Drawing.Size(512, 50);
            this.downloadLinkPanel1.TabIndex = 1;
            // 
            // progressBarPanel1
            // 
            this.progressBarPanel1.BackColor = System.Drawing.Color.Transparent;
            this.progressBarPanel1.Location = new System.Drawing.Point(1, 4);
            this.progressBarPanel1.Name = "progressBarPanel1";
            this.progressBarPanel1.Size = new System.Drawing.Size(512, 47);
            this.progressBarPanel1.TabIndex = 0;
            // 
            // roundedBorderTableLayoutPanel_top
            // 
            this.roundedBorderTableLayoutPanel_top.BackColor = System.Drawing.Color.Transparent;
            this.roundedBorderTableLayoutPanel_top.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.roundedBorderTableLayoutPanel_top.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel_top.ColumnCount = 4;
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.870229F));
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93.12977F));
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.pictureBox_settings, 0, 0);
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.gradientLabel_title, 0, 0);
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.pictureBox_logo, 0, 0);
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.tableLayoutPanel_buttons, 3, 0);
            this.roundedBorderTableLayoutPanel_top.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_top.GradientModeEnabled = true;
            this.roundedBorderTableLayoutPanel_top.Location = new System.Drawing.Point(1, 1);
            this.roundedBorderTableLayoutPanel_top.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.roundedBorderTableLayoutPanel_top.Name = "roundedBorderTableLayoutPanel_top";
            this.roundedBorderTableLayoutPanel_top.RowCount = 1;
            this.roundedBorderTableLayoutPanel_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.roundedBorderTableLayoutPanel_top.Size = new System.Drawing.Size(513, 31);
            this.roundedBorderTableLayoutPanel_top.TabIndex = 3;
            this.roundedBorderTableLayoutPanel_top.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.roundedBorderTableLayoutPanel_top.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.TopRightRound = false;
            this.roundedBorderTableLayoutPanel_top.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientLabel_title_MouseClick);
            this.roundedBorderTableLayoutPanel_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gradientLabel_title_MouseDown);
            // 
            // pictureBox_settings
            // 
            this.pictureBox_settings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_settings.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_settings.Image = global::XenHealthMonitor.Properties.Resources.setting_icon_default1;
            this.pictureBox_settings.Location = new System.Drawing.Point(394, 5);
            this.pictureBox_settings.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_settings.Name = "pictureBox_settings";
            this.pictureBox_settings.Size = new System.Drawing.Size(21, 21);
            this.pictureBox_settings.TabIndex = 14;
            this.pictureBox_settings.TabStop = false;
            this.pictureBox_settings.MouseLeave += new System.EventHandler(this.pictureBox_settings_MouseLeave);
            this.pictureBox_settings.Click += new System.EventHandler(this.pictureBox_settings_Click);
            this.pictureBox_settings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_settings_MouseDown);
            this.pictureBox_settings.MouseHover += new System.EventHandler(this.pictureBox_settings_MouseHover);
            this.pictureBox_settings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_settings_MouseUp);
            // 
            // gradientLabel_title
            // 
            this.gradientLabel_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gradientLabel_title.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.gradientLabel_title.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gradientLabel_title.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientLabel_title.Location = new System.Drawing.Point(30, 0);
            this.gradientLabel_title.Name = "gradientLabel_title";
            this.gradientLabel_title.Size = new System.Drawing.Size(253, 31);
            this.gradientLabel_title.TabIndex = 3;
            this.gradientLabel_title.Text = "Free XenServer Health Monitor";
            this.gradientLabel_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gradientLabel_title.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gradientLabel_title.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientLabel_title_MouseClick);
            this.gradientLabel_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gradientLabel_title_MouseDown);
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo.Image = global::XenHealthMonitor.Properties.Resources.ME_24x24;
            this.pictureBox_logo.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_logo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(23, 25);
            this.pictureBox_logo.TabIndex = 2;
            this.pictureBox_logo.TabStop = false;
            // 
            // tableLayoutPanel_buttons
            // 
            this.tableLayoutPanel_buttons.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel_buttons.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_buttons.ColumnCount = 4;
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.21127F));
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.80282F));
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.98592F));
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_buttons.Controls.Add(this.pictureBox_close, 3, 0);
            this.tableLayoutPanel_buttons.Controls.Add(this.pictureBox_min, 2, 0);
            this.tableLayoutPanel_buttons.Controls.Add(this.pictureBox_help, 1, 0);
            this.tableLayoutPanel_buttons.Controls.Add(this.pictureBox_refresh, 0, 0);
            this.tableLayoutPanel_buttons.Location = new System.Drawing.Point(418, 4);
            this.tableLayoutPanel_buttons.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.tableLayoutPanel_buttons.Name = "tableLayoutPanel_buttons";
            this.tableLayoutPanel_buttons.RowCount = 1;
            this.tableLayoutPanel_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_buttons.Size = new System.Drawing.Size(94, 22);
            this.tableLayoutPanel_buttons.TabIndex = 15;
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.close_default;
            this.pictureBox_close.Location = new System.Drawing.Point(71, 0);
            this.pictureBox_close.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(23, 22);
            this.pictureBox_close.TabIndex = 0;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.MouseLeave += new System.EventHandler(this.pictureBox_close_MouseLeave);
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_close_MouseDown);
            this.pictureBox_close.MouseHover += new System.EventHandler(this.pictureBox_close_MouseHover);
            this.pictureBox_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_close_MouseUp);
            // 
            // pictureBox_min
            // 
            this.pictureBox_min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_min.Image = global::XenHealthMonitor.Properties.Resources.minimize_default1;
            this.pictureBox_min.Location = new System.Drawing.Point(49, 0);
            this.pictureBox_min.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_min.Name = "pictureBox_min";
            this.pictureBox_min.Size = new System.Drawing.Size(22, 22);
            this.pictureBox_min.TabIndex = 1;
            this.pictureBox_min.TabStop = false;
            this.pictureBox_min.MouseLeave += new System.EventHandler(this.pictureBox_min_MouseLeave);
            this.pictureBox_min.Click += new System.EventHandler(this.pictureBox_min_Click);
            this.pictureBox_min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_min_MouseDown);
            this.pictureBox_min.MouseHover += new System.EventHandler(this.pictureBox_min_MouseHover);
            this.pictureBox_min.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_min_MouseUp);
            // 
            // pictureBox_help
            // 
            this.pictureBox_help.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.help_default1;
            this.pictureBox_help.Location = new System.Drawing.Point(25, 0);
            this.pictureBox_help.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_help.Name = "pictureBox_help";
            this.pictureBox_help.Size = new System.Drawing.Size(24, 22);
            this.pictureBox_help.TabIndex = 2;
            this.pictureBox_help.TabStop = false;
            this.pictureBox_help.MouseLeave += new System.EventHandler(this.pictureBox_help_MouseLeave);
            this.pictureBox_help.Click += new System.EventHandler(this.pictureBox_help_Click);
            this.pictureBox_help.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_help_MouseDown);
            this.pictureBox_help.MouseHover += new System.EventHandler(this.pictureBox_help_MouseHover);
            this.pictureBox_help.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_help_MouseUp);
            // 
            // pictureBox_refresh
            // 
            this.pictureBox_refresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox_refresh.Image = global::XenHealthMonitor.Properties.Resources.refresh_default1;
            this.pictureBox_refresh.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_refresh.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_refresh.Name = "pictureBox_refresh";
            this.pictureBox_refresh.Size = new System.Drawing.Size(25, 22);
            this.pictureBox_refresh.TabIndex = 3;
            this.pictureBox_refresh.TabStop = false;
            this.pictureBox_refresh.MouseLeave += new System.EventHandler(this.pictureBox_refresh_MouseLeave);
            this.pictureBox_refresh.Click += new System.EventHandler(this.pictureBox_refresh_Click);
            this.pictureBox_refresh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_refresh_MouseDown);
            this.pictureBox_refresh.MouseHover += new System.EventHandler(this.pictureBox_refresh_MouseHover);
            this.pictureBox_refresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_refresh_MouseUp);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(515, 610);
            this.Controls.Add(this.tableLayoutPanel_mainform);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free XenServer Health Monitor";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.tableLayoutPanel_mainform.ResumeLayout(false);
            this.panel_loadingpanel.ResumeLayout(false);
            this.tableLayoutPanel_loadingpanel.ResumeLayout(false);
            this.panel_guicontrols.ResumeLayout(false);
            this.panel_treeview.ResumeLayout(false);
            this.tableLayoutPanel_treeview.ResumeLayout(false);
            this.panel_hosts.ResumeLayout(false);
            this.panel_hosts.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.tableLayoutPanel_buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_refresh)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region CreateParams
       

        /// <summary>
        /// Setting Window style
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Param = base.CreateParams;
                Param.Style = Param.Style | 0x80000;
                return Param;
            }
        }
        #endregion 
    }
}
