/*
 * Shows one virtual machine's general details and its CPU, memory, network and storage figures in
 * a fixed grid of nested layout panels. VMData_collectionCompleted receives a Hashtable of
 * VMMetrics, moves onto the UI thread when needed, and hands it to populateVMDetails, which writes
 * the values into the labels and the two usage gauges. For a halted machine, clearHaltedVMData
 * zeroes only the performance figures, while clearVMData blanks every field. The constructor
 * replaces the designer colours with theme colours from Constants. Five Paint handlers each draw a
 * one-pixel border around their own section.
 */
namespace XenHealthMonitor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VMGUIControl : UserControl
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_vmguicontrol;
        private TableLayoutPanel tableLayoutPanel_vmdetails;
        private Label label_vmstatus;
        private Label label_osname;
        private TableLayoutPanel tableLayoutPanel_cpu;
        private Panel panel_cpu;
        private TableLayoutPanel tableLayoutPanel_cputitle;
        private PictureBox pictureBox_cpu;
        private Label label_cpu;
        private RoundedBorderPanel roundedBorderPanel_cpu;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_cpures;
        private HorizontalSplitterControl horizontalSplitterControl1;
        private RoundedBorderPanel roundedBorderPanel_cpugraph;
        private RoundedBorderPanel roundedBorderPanel_utilization;
        private RoundedBorderLabel roundedBorderLabel_cpuutilizationres;
        private RoundedBorderLabel roundedBorderLabel_cpuutilization;
        private TableLayoutPanel tableLayoutPanel_memory;
        private Panel panel_memory;
        private TableLayoutPanel tableLayoutPanel_memorytilte;
        private PictureBox pictureBox_mem;
        private Label label_memory;
        private Label label_totalmemoryres;
        private RoundedBorderPanel roundedBorderPanel_memory;
        private TableLayoutPanel tableLayoutPanel_storage;
        private Panel panel_storage;
        private TableLayoutPanel tableLayoutPanel_storagetitle;
        private PictureBox pictureBox_storage;
        private Label label_storage;
        private RoundedBorderPanel roundedBorderPanel_storage;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_storageres;
        private HorizontalSplitterControl horizontalSplitterControl4;
        private RoundedBorderPanel roundedBorderPanel_storeread;
        private RoundedBorderLabel roundedBorderLabel_diskreadres;
        private RoundedBorderPanel roundedBorderPanel_storewrite;
        private RoundedBorderLabel roundedBorderLabel_diskwriteres;
        private RoundedBorderLabel roundedBorderLabel_diskwrite;
        private TableLayoutPanel tableLayoutPanel_network;
        private Panel panel_network;
        private TableLayoutPanel tableLayoutPanel_ntwtitle;
        private PictureBox pictureBox_network;
        private Label label_network;
        private Label label_intfcount;
        private RoundedBorderPanel roundedBorderPanel_network;
        private RoundedBorderLabel roundedBorderLabel_diskread;
        private Label label_vmnameres;
        private Label label_vmstatusres;
        private Label label_osnameres;
        /// <summary>
        /// This is the only public field; every other child control is private, so outside code can
        /// reach only this caption directly.
        /// </summary>
        public Label label_vmname;
        /// <summary>
        /// Acts as the CPU gauge, driven through its Usage property by populateVMDetails and the
        /// clear methods. performanceUsageGraphicControl2 does the same job for memory.
        /// </summary>
        private PerformanceUsageGraphicControl PerformanceUsageGraphicControl1;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_memoryres;
        private HorizontalSplitterControl horizontalSplitterControl2;
        private RoundedBorderPanel roundedBorderPanel_memgraph;
        private PerformanceUsageGraphicControl performanceUsageGraphicControl2;
        private RoundedBorderPanel roundedBorderPanel_memutilization;
        private RoundedBorderLabel label_memutilizationres;
        private RoundedBorderLabel label_memutilization;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_ntwres;
        private HorizontalSplitterControl horizontalSplitterControl3;
        private RoundedBorderPanel roundedBorderPanel_tx;
        private RoundedBorderLabel label_ntwtxres;
        private RoundedBorderLabel label_ntwtx;
        private RoundedBorderPanel roundedBorderPanel_rx;
        private RoundedBorderLabel label_ntwrxres;
        /// <summary>
        /// Holds the caption of the receive panel, the counterpart of label_ntwtx on the transmit
        /// side.
        /// </summary>
        private RoundedBorderLabel roundedBorderLabel4;
        /// <summary>
        /// These three labels hold only the ":" separators in the narrow middle column of the
        /// details grid, one per row.
        /// </summary>
        private Label label1;
        private Label label3;
        private Label label2;

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only if it was
        /// created. Child controls are released through base.Dispose via the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Every container is suspended before its properties are set and
        /// resumed with ResumeLayout(false) at the end, so layout runs once rather than after each
        /// assignment, and each PictureBox is bracketed by BeginInit/EndInit. The root grid stacks
        /// details, CPU, memory, network and storage in rows 0 to 4. Rows 2 to 4 are fixed at 109,
        /// 109 and 110 pixels, so of the 522-pixel height, 194 remain and are split about 43:57
        /// between the details and CPU rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel_vmguicontrol = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_storage = new System.Windows.Forms.TableLayoutPanel();
            this.panel_storage = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_storagetitle = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_storage = new System.Windows.Forms.PictureBox();
            this.label_storage = new System.Windows.Forms.Label();
            this.roundedBorderPanel_storage = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderTableLayoutPanel_storageres = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.horizontalSplitterControl4 = new XenHealthMonitor.HorizontalSplitterControl();
            this.roundedBorderPanel_storeread = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderLabel_diskreadres = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderLabel_diskread = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderPanel_storewrite = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderLabel_diskwriteres = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderLabel_diskwrite = new XenHealthMonitor.RoundedBorderLabel();
            this.tableLayoutPanel_vmdetails = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label_osname = new System.Windows.Forms.Label();
            this.label_vmname = new System.Windows.Forms.Label();
            this.label_vmstatus = new System.Windows.Forms.Label();
            this.label_vmnameres = new System.Windows.Forms.Label();
            this.label_vmstatusres = new System.Windows.Forms.Label();
            this.label_osnameres = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_cpu = new System.Windows.Forms.TableLayoutPanel();
            this.panel_cpu = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_cputitle = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_cpu = new System.Windows.Forms.PictureBox();
            this.label_cpu = new System.Windows.Forms.Label();
            this.roundedBorderPanel_cpu = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderTableLayoutPanel_cpures = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.horizontalSplitterControl1 = new XenHealthMonitor.HorizontalSplitterControl();
            this.roundedBorderPanel_cpugraph = new XenHealthMonitor.RoundedBorderPanel();
            this.PerformanceUsageGraphicControl1 = new XenHealthMonitor.PerformanceUsageGraphicControl();
            this.roundedBorderPanel_utilization = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderLabel_cpuutilizationres = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderLabel_cpuutilization = new XenHealthMonitor.RoundedBorderLabel();
            this.tableLayoutPanel_memory = new System.Windows.Forms.TableLayoutPanel();
            this.panel_memory = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_memorytilte = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_mem = new System.Windows.Forms.PictureBox();
            this.label_memory = new System.Windows.Forms.Label();
            this.label_totalmemoryres = new System.Windows.Forms.Label();
            this.roundedBorderPanel_memory = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderTableLayoutPanel_memoryres = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.horizontalSplitterControl2 = new XenHealthMonitor.HorizontalSplitterControl();
            this.roundedBorderPanel_memgraph = new XenHealthMonitor.RoundedBorderPanel();
            this.performanceUsageGraphicControl2 = new XenHealthMonitor.PerformanceUsageGraphicControl();
            this.roundedBorderPanel_memutilization = new XenHealthMonitor.RoundedBorderPanel();
            this.label_memutilizationres = new XenHealthMonitor.RoundedBorderLabel();
            this.label_memutilization = new XenHealthMonitor.RoundedBorderLabel();
            this.tableLayoutPanel_network = new System.Windows.Forms.TableLayoutPanel();
            this.panel_network = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_ntwtitle = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_network = new System.Windows.Forms.PictureBox();
            this.label_network = new System.Windows.Forms.Label();
            this.label_intfcount = new System.Windows.Forms.Label();
            this.roundedBorderPanel_network = new XenHealthMonitor.RoundedBorderPanel();
            this.roundedBorderTableLayoutPanel_ntwres = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.horizontalSplitterControl3 = new XenHealthMonitor.HorizontalSplitterControl();
            this.roundedBorderPanel_tx = new XenHealthMonitor.RoundedBorderPanel();
            this.label_ntwtxres = new XenHealthMonitor.RoundedBorderLabel();
            this.label_ntwtx = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderPanel_rx = new XenHealthMonitor.RoundedBorderPanel();
            this.label_ntwrxres = new XenHealthMonitor.RoundedBorderLabel();
            this.roundedBorderLabel4 = new XenHealthMonitor.RoundedBorderLabel();
            this.tableLayoutPanel_vmguicontrol.SuspendLayout();
            this.tableLayoutPanel_storage.SuspendLayout();
            this.panel_storage.SuspendLayout();
            this.tableLayoutPanel_storagetitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_storage)).BeginInit();
            this.roundedBorderPanel_storage.SuspendLayout();
            this.roundedBorderTableLayoutPanel_storageres.SuspendLayout();
            this.roundedBorderPanel_storeread.SuspendLayout();
            this.roundedBorderPanel_storewrite.SuspendLayout();
            this.tableLayoutPanel_vmdetails.SuspendLayout();
            this.tableLayoutPanel_cpu.SuspendLayout();
            this.panel_cpu.SuspendLayout();
            this.tableLayoutPanel_cputitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cpu)).BeginInit();
            this.roundedBorderPanel_cpu.SuspendLayout();
            this.roundedBorderTableLayoutPanel_cpures.SuspendLayout();
            this.roundedBorderPanel_cpugraph.SuspendLayout();
            this.roundedBorderPanel_utilization.SuspendLayout();
            this.tableLayoutPanel_memory.SuspendLayout();
            this.panel_memory.SuspendLayout();
            this.tableLayoutPanel_memorytilte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mem)).BeginInit();
            this.roundedBorderPanel_memory.SuspendLayout();
            this.roundedBorderTableLayoutPanel_memoryres.SuspendLayout();
            this.roundedBorderPanel_memgraph.SuspendLayout();
            this.roundedBorderPanel_memutilization.SuspendLayout();
            this.tableLayoutPanel_network.SuspendLayout();
            this.panel_network.SuspendLayout();
            this.tableLayoutPanel_ntwtitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_network)).BeginInit();
            this.roundedBorderPanel_network.SuspendLayout();
            this.roundedBorderTableLayoutPanel_ntwres.SuspendLayout();
            this.roundedBorderPanel_tx.SuspendLayout();
            this.roundedBorderPanel_rx.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_vmguicontrol
            // 
            this.tableLayoutPanel_vmguicontrol.ColumnCount = 1;
            this.tableLayoutPanel_vmguicontrol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_vmguicontrol.Controls.Add(this.tableLayoutPanel_storage, 0, 4);
            this.tableLayoutPanel_vmguicontrol.Controls.Add(this.tableLayoutPanel_vmdetails, 0, 0);
            this.tableLayoutPanel_vmguicontrol.Controls.Add(this.tableLayoutPanel_cpu, 0, 1);
            this.tableLayoutPanel_vmguicontrol.Controls.Add(this.tableLayoutPanel_memory, 0, 2);
            this.tableLayoutPanel_vmguicontrol.Controls.Add(this.tableLayoutPanel_network, 0, 3);
            this.tableLayoutPanel_vmguicontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_vmguicontrol.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_vmguicontrol.Name = "tableLayoutPanel_vmguicontrol";
            this.tableLayoutPanel_vmguicontrol.RowCount = 5;
            this.tableLayoutPanel_vmguicontrol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.4555F));
            this.tableLayoutPanel_vmguicontrol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.5445F));
            this.tableLayoutPanel_vmguicontrol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_vmguicontrol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_vmguicontrol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_vmguicontrol.Size = new System.Drawing.Size(318, 522);
            this.tableLayoutPanel_vmguicontrol.TabIndex = 0;
            // 
            // tableLayoutPanel_storage
            // 
            this.tableLayoutPanel_storage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(202)))), ((int)(((byte)(214)))));
            this.tableLayoutPanel_storage.ColumnCount = 1;
            this.tableLayoutPanel_storage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_storage.Controls.Add(this.panel_storage, 0, 0);
            this.tableLayoutPanel_storage.Controls.Add(this.roundedBorderPanel_storage, 0, 1);
            this.tableLayoutPanel_storage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_storage.Location = new System.Drawing.Point(2, 411);
            this.tableLayoutPanel_storage.Margin = new System.Windows.Forms.Padding(2, 0, 3, 2);
            this.tableLayoutPanel_storage.Name = "tableLayoutPanel_storage";
            this.tableLayoutPanel_storage.RowCount = 2;
            this.tableLayoutPanel_storage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.54902F));
            this.tableLayoutPanel_storage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.45098F));
            this.tableLayoutPanel_storage.Size = new System.Drawing.Size(313, 109);
            this.tableLayoutPanel_storage.TabIndex = 5;
            this.tableLayoutPanel_storage.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_storage_Paint);
            // 
            // panel_storage
            // 
            this.panel_storage.BackColor = System.Drawing.Color.Transparent;
            this.panel_storage.Controls.Add(this.tableLayoutPanel_storagetitle);
            this.panel_storage.Location = new System.Drawing.Point(0, 0);
            this.panel_storage.Margin = new System.Windows.Forms.Padding(0);
            this.panel_storage.Name = "panel_storage";
            this.panel_storage.Size = new System.Drawing.Size(311, 23);
            this.panel_storage.TabIndex = 0;
            // 
            // tableLayoutPanel_storagetitle
            // 
            this.tableLayoutPanel_storagetitle.ColumnCount = 3;
            this.tableLayoutPanel_storagetitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_storagetitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel_storagetitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 218F));
            this.tableLayoutPanel_storagetitle.Controls.Add(this.pictureBox_storage, 0, 0);
            this.tableLayoutPanel_storagetitle.Controls.Add(this.label_storage, 1, 0);
            this.tableLayoutPanel_storagetitle.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel_storagetitle.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_storagetitle.Name = "tableLayoutPanel_storagetitle";
            this.tableLayoutPanel_storagetitle.RowCount = 1;
            this.tableLayoutPanel_storagetitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_storagetitle.Size = new System.Drawing.Size(308, 21);
            this.tableLayoutPanel_storagetitle.TabIndex = 0;
            // 
            // pictureBox_storage
            // 
            this.pictureBox_storage.Image = global::XenHealthMonitor.Properties.Resources.hd24px;
            this.pictureBox_storage.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_storage.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pictureBox_storage.Name = "pictureBox_storage";
            this.pictureBox_storage.Size = new System.Drawing.Size(24, 18);
            this.pictureBox_storage.TabIndex = 0;
            this.pictureBox_storage.TabStop = false;
            // 
            // label_storage
            // 
            this.label_storage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_storage.AutoSize = true;
            this.label_storage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_storage.ForeColor = System.Drawing.Color.Black;
            this.label_storage.Location = new System.Drawing.Point(30, 3);
            this.label_storage.Name = "label_storage";
            this.label_storage.Size = new System.Drawing.Size(56, 14);
            this.label_storage.TabIndex = 1;
            this.label_storage.Text = "Storage :";
            // 
            // roundedBorderPanel_storage
            // 
            this.roundedBorderPanel_storage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderPanel_storage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_storage.BorderNeeded = true;
            this.roundedBorderPanel_storage.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_storage.BottomLeftCircleRadius = 2;
            this.roundedBorderPanel_storage.BottomLeftRound = true;
            this.roundedBorderPanel_storage.BottomLine = true;
            this.roundedBorderPanel_storage.BottomRightCircleRadius = 2;
            this.roundedBorderPanel_storage.BottomRightRound = true;
            this.roundedBorderPanel_storage.Controls.Add(this.roundedBorderTableLayoutPanel_storageres);
            this.roundedBorderPanel_storage.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_storage.GradientModeEnabled = false;
            this.roundedBorderPanel_storage.LeftLine = true;
            this.roundedBorderPanel_storage.Location = new System.Drawing.Point(23, 33);
            this.roundedBorderPanel_storage.Name = "roundedBorderPanel_storage";
            this.roundedBorderPanel_storage.RightLine = true;
            this.roundedBorderPanel_storage.Size = new System.Drawing.Size(266, 66);
            this.roundedBorderPanel_storage.TabIndex = 1;
            this.roundedBorderPanel_storage.TopColor = System.Drawing.Color.LightSlateGray;
            this.roundedBorderPanel_storage.TopLeftCircleRadius = 2;
            this.roundedBorderPanel_storage.TopLeftRound = true;
            this.roundedBorderPanel_storage.TopLine = true;
            this.roundedBorderPanel_storage.TopRightCircleRadius = 2;
            this.roundedBorderPanel_storage.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel_storageres
            // 
            this.roundedBorderTableLayoutPanel_storageres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel_storageres.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderTableLayoutPanel_storageres.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_storageres.BottomLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_storageres.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel_storageres.BottomRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_storageres.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel_storageres.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel_storageres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.46154F));
            this.roundedBorderTableLayoutPanel_storageres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.923077F));
            this.roundedBorderTableLayoutPanel_storageres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.87218F));
            this.roundedBorderTableLayoutPanel_storageres.Controls.Add(this.horizontalSplitterControl4, 0, 0);
            this.roundedBorderTableLayoutPanel_storageres.Controls.Add(this.roundedBorderPanel_storeread, 0, 0);
            this.roundedBorderTableLayoutPanel_storageres.Controls.Add(this.roundedBorderPanel_storewrite, 2, 0);
            this.roundedBorderTableLayoutPanel_storageres.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_storageres.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel_storageres.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderTableLayoutPanel_storageres.Name = "roundedBorderTableLayoutPanel_storageres";
            this.roundedBorderTableLayoutPanel_storageres.RowCount = 1;
            this.roundedBorderTableLayoutPanel_storageres.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel_storageres.Size = new System.Drawing.Size(260, 61);
            this.roundedBorderTableLayoutPanel_storageres.TabIndex = 4;
            this.roundedBorderTableLayoutPanel_storageres.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_storageres.TopLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_storageres.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel_storageres.TopRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_storageres.TopRightRound = true;
            // 
            // horizontalSplitterControl4
            // 
            this.horizontalSplitterControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl4.BorderWidth = 3;
            this.horizontalSplitterControl4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.horizontalSplitterControl4.IndentPixel = 5;
            this.horizontalSplitterControl4.InterPixelWidth = 5;
            this.horizontalSplitterControl4.Location = new System.Drawing.Point(117, 3);
            this.horizontalSplitterControl4.Name = "horizontalSplitterControl4";
            this.horizontalSplitterControl4.PixelWidth = 1;
            this.horizontalSplitterControl4.Size = new System.Drawing.Size(9, 55);
            this.horizontalSplitterControl4.TabIndex = 11;
            // 
            // roundedBorderPanel_storeread
            // 
            this.roundedBorderPanel_storeread.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_storeread.BorderNeeded = false;
            this.roundedBorderPanel_storeread.BottomColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel_storeread.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_storeread.BottomLeftRound = true;
            this.roundedBorderPanel_storeread.BottomLine = true;
            this.roundedBorderPanel_storeread.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_storeread.BottomRightRound = true;
            this.roundedBorderPanel_storeread.Controls.Add(this.roundedBorderLabel_diskreadres);
            this.roundedBorderPanel_storeread.Controls.Add(this.roundedBorderLabel_diskread);
            this.roundedBorderPanel_storeread.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_storeread.GradientModeEnabled = false;
            this.roundedBorderPanel_storeread.LeftLine = true;
            this.roundedBorderPanel_storeread.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderPanel_storeread.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel_storeread.Name = "roundedBorderPanel_storeread";
            this.roundedBorderPanel_storeread.RightLine = true;
            this.roundedBorderPanel_storeread.Size = new System.Drawing.Size(109, 61);
            this.roundedBorderPanel_storeread.TabIndex = 0;
            this.roundedBorderPanel_storeread.TopColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel_storeread.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_storeread.TopLeftRound = true;
            this.roundedBorderPanel_storeread.TopLine = true;
            this.roundedBorderPanel_storeread.TopRightCircleRadius = 10;
            this.roundedBorderPanel_storeread.TopRightRound = true;
            // 
            // roundedBorderLabel_diskreadres
            // 
            this.roundedBorderLabel_diskreadres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_diskreadres.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_diskreadres.BottomLeftRound = true;
            this.roundedBorderLabel_diskreadres.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_diskreadres.BottomRightRound = true;
            this.roundedBorderLabel_diskreadres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel_diskreadres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_diskreadres.Location = new System.Drawing.Point(-4, 35);
            this.roundedBorderLabel_diskreadres.Name = "roundedBorderLabel_diskreadres";
            this.roundedBorderLabel_diskreadres.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_diskreadres.TabIndex = 1;
            this.roundedBorderLabel_diskreadres.Text = "0 ";
            this.roundedBorderLabel_diskreadres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_diskreadres.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_diskreadres.TopLeftRound = true;
            this.roundedBorderLabel_diskreadres.TopRightCircleRadius = 10;
            this.roundedBorderLabel_diskreadres.TopRightRound = true;
            // 
            // roundedBorderLabel_diskread
            // 
            this.roundedBorderLabel_diskread.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_diskread.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderLabel_diskread.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_diskread.BottomLeftRound = true;
            this.roundedBorderLabel_diskread.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_diskread.BottomRightRound = true;
            this.roundedBorderLabel_diskread.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderLabel_diskread.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_diskread.Location = new System.Drawing.Point(-4, 15);
            this.roundedBorderLabel_diskread.Name = "roundedBorderLabel_diskread";
            this.roundedBorderLabel_diskread.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_diskread.TabIndex = 0;
            this.roundedBorderLabel_diskread.Text = "Read (KBps)";
            this.roundedBorderLabel_diskread.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_diskread.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_diskread.TopLeftRound = true;
            this.roundedBorderLabel_diskread.TopRightCircleRadius = 10;
            this.roundedBorderLabel_diskread.TopRightRound = true;
            // 
            // roundedBorderPanel_storewrite
            // 
            this.roundedBorderPanel_storewrite.BorderNeeded = false;
            this.roundedBorderPanel_storewrite.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_storewrite.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_storewrite.BottomLeftRound = true;
            this.roundedBorderPanel_storewrite.BottomLine = true;
            this.roundedBorderPanel_storewrite.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_storewrite.BottomRightRound = true;
            this.roundedBorderPanel_storewrite.Controls.Add(this.roundedBorderLabel_diskwriteres);
            this.roundedBorderPanel_storewrite.Controls.Add(this.roundedBorderLabel_diskwrite);
            this.roundedBorderPanel_storewrite.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_storewrite.GradientModeEnabled = false;
            this.roundedBorderPanel_storewrite.LeftLine = true;
            this.roundedBorderPanel_storewrite.Location = new System.Drawing.Point(131, 0);
            this.roundedBorderPanel_storewrite.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel_storewrite.Name = "roundedBorderPanel_storewrite";
            this.roundedBorderPanel_storewrite.RightLine = true;
            this.roundedBorderPanel_storewrite.Size = new System.Drawing.Size(121, 61);
            this.roundedBorderPanel_storewrite.TabIndex = 10;
            this.roundedBorderPanel_storewrite.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_storewrite.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_storewrite.TopLeftRound = true;
            this.roundedBorderPanel_storewrite.TopLine = true;
            this.roundedBorderPanel_storewrite.TopRightCircleRadius = 10;
            this.roundedBorderPanel_storewrite.TopRightRound = true;
            // 
            // roundedBorderLabel_diskwriteres
            // 
            this.roundedBorderLabel_diskwriteres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_diskwriteres.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_diskwriteres.BottomLeftRound = true;
            this.roundedBorderLabel_diskwriteres.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_diskwriteres.BottomRightRound = true;
            this.roundedBorderLabel_diskwriteres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel_diskwriteres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_diskwriteres.Location = new System.Drawing.Point(2, 35);
            this.roundedBorderLabel_diskwriteres.Name = "roundedBorderLabel_diskwriteres";
            this.roundedBorderLabel_diskwriteres.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_diskwriteres.TabIndex = 3;
            this.roundedBorderLabel_diskwriteres.Text = "0 ";
            this.roundedBorderLabel_diskwriteres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_diskwriteres.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_diskwriteres.TopLeftRound = true;
            this.roundedBorderLabel_diskwriteres.TopRightCircleRadius = 10;
            this.roundedBorderLabel_diskwriteres.TopRightRound = true;
            // 
            // roundedBorderLabel_diskwrite
            // 
            this.roundedBorderLabel_diskwrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_diskwrite.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_diskwrite.BottomLeftRound = true;
            this.roundedBorderLabel_diskwrite.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_diskwrite.BottomRightRound = true;
            this.roundedBorderLabel_diskwrite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderLabel_diskwrite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_diskwrite.Location = new System.Drawing.Point(2, 15);
            this.roundedBorderLabel_diskwrite.Name = "roundedBorderLabel_diskwrite";
            this.roundedBorderLabel_diskwrite.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_diskwrite.TabIndex = 2;
            this.roundedBorderLabel_diskwrite.Text = "Write ( KBps )";
            this.roundedBorderLabel_diskwrite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_diskwrite.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_diskwrite.TopLeftRound = true;
            this.roundedBorderLabel_diskwrite.TopRightCircleRadius = 10;
            this.roundedBorderLabel_diskwrite.TopRightRound = true;
            // 
            // tableLayoutPanel_vmdetails
            // 
            this.tableLayoutPanel_vmdetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(202)))), ((int)(((byte)(214)))));
            this.tableLayoutPanel_vmdetails.ColumnCount = 3;
            this.tableLayoutPanel_vmdetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_vmdetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel_vmdetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_osname, 0, 2);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_vmname, 0, 0);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_vmstatus, 0, 1);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_vmnameres, 2, 0);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_vmstatusres, 2, 1);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label_osnameres, 2, 2);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel_vmdetails.Controls.Add(this.label2, 1, 1);
            this.tableLayoutPanel_vmdetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_vmdetails.Location = new System.Drawing.Point(2, 1);
            this.tableLayoutPanel_vmdetails.Margin = new System.Windows.Forms.Padding(2, 1, 3, 1);
            this.tableLayoutPanel_vmdetails.Name = "tableLayoutPanel_vmdetails";
            this.tableLayoutPanel_vmdetails.RowCount = 3;
            this.tableLayoutPanel_vmdetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.98039F));
            this.tableLayoutPanel_vmdetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.01961F));
            this.tableLayoutPanel_vmdetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_vmdetails.Size = new System.Drawing.Size(313, 82);
            this.tableLayoutPanel_vmdetails.TabIndex = 0;
            this.tableLayoutPanel_vmdetails.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_vmdetails_Paint);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(109, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = ":";
            // 
            // label_osname
            // 
            this.label_osname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_osname.AutoSize = true;
            this.label_osname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_osname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_osname.Location = new System.Drawing.Point(3, 62);
            this.label_osname.Name = "label_osname";
            this.label_osname.Size = new System.Drawing.Size(57, 13);
            this.label_osname.TabIndex = 15;
            this.label_osname.Text = "OS Name";
            // 
            // label_vmname
            // 
            this.label_vmname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_vmname.AutoSize = true;
            this.label_vmname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_vmname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_vmname.Location = new System.Drawing.Point(3, 7);
            this.label_vmname.Name = "label_vmname";
            this.label_vmname.Size = new System.Drawing.Size(62, 13);
            this.label_vmname.TabIndex = 3;
            this.label_vmname.Text = "VM Name ";
            this.label_vmname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_vmstatus
            // 
            this.label_vmstatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_vmstatus.AutoSize = true;
            this.label_vmstatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_vmstatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_vmstatus.Location = new System.Drawing.Point(3, 35);
            this.label_vmstatus.Name = "label_vmstatus";
            this.label_vmstatus.Size = new System.Drawing.Size(67, 13);
            this.label_vmstatus.TabIndex = 14;
            this.label_vmstatus.Text = "VM Status ";
            // 
            // label_vmnameres
            // 
            this.label_vmnameres.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_vmnameres.AutoSize = true;
            this.label_vmnameres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_vmnameres.Location = new System.Drawing.Point(123, 7);
            this.label_vmnameres.Name = "label_vmnameres";
            this.label_vmnameres.Size = new System.Drawing.Size(0, 13);
            this.label_vmnameres.TabIndex = 16;
            // 
            // label_vmstatusres
            // 
            this.label_vmstatusres.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_vmstatusres.AutoSize = true;
            this.label_vmstatusres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_vmstatusres.Location = new System.Drawing.Point(123, 35);
            this.label_vmstatusres.Name = "label_vmstatusres";
            this.label_vmstatusres.Size = new System.Drawing.Size(0, 13);
            this.label_vmstatusres.TabIndex = 17;
            // 
            // label_osnameres
            // 
            this.label_osnameres.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_osnameres.AutoSize = true;
            this.label_osnameres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_osnameres.Location = new System.Drawing.Point(123, 62);
            this.label_osnameres.Name = "label_osnameres";
            this.label_osnameres.Size = new System.Drawing.Size(0, 13);
            this.label_osnameres.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(109, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = ":";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(109, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = ":";
            // 
            // tableLayoutPanel_cpu
            // 
            this.tableLayoutPanel_cpu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(202)))), ((int)(((byte)(214)))));
            this.tableLayoutPanel_cpu.ColumnCount = 1;
            this.tableLayoutPanel_cpu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_cpu.Controls.Add(this.panel_cpu, 0, 0);
            this.tableLayoutPanel_cpu.Controls.Add(this.roundedBorderPanel_cpu, 0, 1);
            this.tableLayoutPanel_cpu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_cpu.Location = new System.Drawing.Point(2, 84);
            this.tableLayoutPanel_cpu.Margin = new System.Windows.Forms.Padding(2, 0, 3, 1);
            this.tableLayoutPanel_cpu.Name = "tableLayoutPanel_cpu";
            this.tableLayoutPanel_cpu.RowCount = 2;
            this.tableLayoutPanel_cpu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.27184F));
            this.tableLayoutPanel_cpu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.72816F));
            this.tableLayoutPanel_cpu.Size = new System.Drawing.Size(313, 108);
            this.tableLayoutPanel_cpu.TabIndex = 2;
            this.tableLayoutPanel_cpu.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_cpu_Paint);
            // 
            // panel_cpu
            // 
            this.panel_cpu.BackColor = System.Drawing.Color.Transparent;
            this.panel_cpu.Controls.Add(this.tableLayoutPanel_cputitle);
            this.panel_cpu.Location = new System.Drawing.Point(0, 0);
            this.panel_cpu.Margin = new System.Windows.Forms.Padding(0);
            this.panel_cpu.Name = "panel_cpu";
            this.panel_cpu.Size = new System.Drawing.Size(304, 24);
            this.panel_cpu.TabIndex = 0;
            // 
            // tableLayoutPanel_cputitle
            // 
            this.tableLayoutPanel_cputitle.ColumnCount = 3;
            this.tableLayoutPanel_cputitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.48649F));
            this.tableLayoutPanel_cputitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.51351F));
            this.tableLayoutPanel_cputitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 239F));
            this.tableLayoutPanel_cputitle.Controls.Add(this.pictureBox_cpu, 0, 0);
            this.tableLayoutPanel_cputitle.Controls.Add(this.label_cpu, 1, 0);
            this.tableLayoutPanel_cputitle.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel_cputitle.Name = "tableLayoutPanel_cputitle";
            this.tableLayoutPanel_cputitle.RowCount = 1;
            this.tableLayoutPanel_cputitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_cputitle.Size = new System.Drawing.Size(305, 24);
            this.tableLayoutPanel_cputitle.TabIndex = 1;
            // 
            // pictureBox_cpu
            // 
            this.pictureBox_cpu.Image = global::XenHealthMonitor.Properties.Resources.cpu24px;
            this.pictureBox_cpu.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_cpu.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pictureBox_cpu.Name = "pictureBox_cpu";
            this.pictureBox_cpu.Size = new System.Drawing.Size(18, 21);
            this.pictureBox_cpu.TabIndex = 0;
            this.pictureBox_cpu.TabStop = false;
            // 
            // label_cpu
            // 
            this.label_cpu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_cpu.AutoSize = true;
            this.label_cpu.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cpu.ForeColor = System.Drawing.Color.Black;
            this.label_cpu.Location = new System.Drawing.Point(27, 5);
            this.label_cpu.Name = "label_cpu";
            this.label_cpu.Size = new System.Drawing.Size(35, 14);
            this.label_cpu.TabIndex = 1;
            this.label_cpu.Text = "CPU :";
            // 
            // roundedBorderPanel_cpu
            // 
            this.roundedBorderPanel_cpu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderPanel_cpu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_cpu.BorderNeeded = true;
            this.roundedBorderPanel_cpu.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_cpu.BottomLeftCircleRadius = 2;
            this.roundedBorderPanel_cpu.BottomLeftRound = true;
            this.roundedBorderPanel_cpu.BottomLine = true;
            this.roundedBorderPanel_cpu.BottomRightCircleRadius = 2;
            this.roundedBorderPanel_cpu.BottomRightRound = true;
            this.roundedBorderPanel_cpu.Controls.Add(this.roundedBorderTableLayoutPanel_cpures);
            this.roundedBorderPanel_cpu.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_cpu.GradientModeEnabled = false;
            this.roundedBorderPanel_cpu.LeftLine = true;
            this.roundedBorderPanel_cpu.Location = new System.Drawing.Point(23, 33);
            this.roundedBorderPanel_cpu.Name = "roundedBorderPanel_cpu";
            this.roundedBorderPanel_cpu.RightLine = true;
            this.roundedBorderPanel_cpu.Size = new System.Drawing.Size(266, 67);
            this.roundedBorderPanel_cpu.TabIndex = 1;
            this.roundedBorderPanel_cpu.TopColor = System.Drawing.Color.LightSlateGray;
            this.roundedBorderPanel_cpu.TopLeftCircleRadius = 2;
            this.roundedBorderPanel_cpu.TopLeftRound = true;
            this.roundedBorderPanel_cpu.TopLine = true;
            this.roundedBorderPanel_cpu.TopRightCircleRadius = 2;
            this.roundedBorderPanel_cpu.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel_cpures
            // 
            this.roundedBorderTableLayoutPanel_cpures.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel_cpures.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderTableLayoutPanel_cpures.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_cpures.BottomLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_cpures.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel_cpures.BottomRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_cpures.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel_cpures.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel_cpures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.15625F));
            this.roundedBorderTableLayoutPanel_cpures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.84375F));
            this.roundedBorderTableLayoutPanel_cpures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.roundedBorderTableLayoutPanel_cpures.Controls.Add(this.horizontalSplitterControl1, 1, 0);
            this.roundedBorderTableLayoutPanel_cpures.Controls.Add(this.roundedBorderPanel_cpugraph, 0, 0);
            this.roundedBorderTableLayoutPanel_cpures.Controls.Add(this.roundedBorderPanel_utilization, 2, 0);
            this.roundedBorderTableLayoutPanel_cpures.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_cpures.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel_cpures.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderTableLayoutPanel_cpures.Name = "roundedBorderTableLayoutPanel_cpures";
            this.roundedBorderTableLayoutPanel_cpures.RowCount = 1;
            this.roundedBorderTableLayoutPanel_cpures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_cpures.Size = new System.Drawing.Size(260, 61);
            this.roundedBorderTableLayoutPanel_cpures.TabIndex = 4;
            this.roundedBorderTableLayoutPanel_cpures.TopColor = System.Drawing.Color.SkyBlue;
            this.roundedBorderTableLayoutPanel_cpures.TopLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_cpures.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel_cpures.TopRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_cpures.TopRightRound = true;
            // 
            // horizontalSplitterControl1
            // 
            this.horizontalSplitterControl1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.horizontalSplitterControl1.BorderWidth = 3;
            this.horizontalSplitterControl1.ForeColor = System.Drawing.Color.SlateGray;
            this.horizontalSplitterControl1.IndentPixel = 5;
            this.horizontalSplitterControl1.InterPixelWidth = 5;
            this.horizontalSplitterControl1.Location = new System.Drawing.Point(111, 3);
            this.horizontalSplitterControl1.Name = "horizontalSplitterControl1";
            this.horizontalSplitterControl1.PixelWidth = 1;
            this.horizontalSplitterControl1.Size = new System.Drawing.Size(7, 55);
            this.horizontalSplitterControl1.TabIndex = 12;
            // 
            // roundedBorderPanel_cpugraph
            // 
            this.roundedBorderPanel_cpugraph.BorderNeeded = false;
            this.roundedBorderPanel_cpugraph.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_cpugraph.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_cpugraph.BottomLeftRound = true;
            this.roundedBorderPanel_cpugraph.BottomLine = true;
            this.roundedBorderPanel_cpugraph.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_cpugraph.BottomRightRound = true;
            this.roundedBorderPanel_cpugraph.Controls.Add(this.PerformanceUsageGraphicControl1);
            this.roundedBorderPanel_cpugraph.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_cpugraph.GradientModeEnabled = false;
            this.roundedBorderPanel_cpugraph.LeftLine = true;
            this.roundedBorderPanel_cpugraph.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderPanel_cpugraph.Name = "roundedBorderPanel_cpugraph";
            this.roundedBorderPanel_cpugraph.RightLine = true;
            this.roundedBorderPanel_cpugraph.Size = new System.Drawing.Size(75, 55);
            this.roundedBorderPanel_cpugraph.TabIndex = 0;
            this.roundedBorderPanel_cpugraph.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_cpugraph.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_cpugraph.TopLeftRound = true;
            this.roundedBorderPanel_cpugraph.TopLine = true;
            this.roundedBorderPanel_cpugraph.TopRightCircleRadius = 10;
            this.roundedBorderPanel_cpugraph.TopRightRound = true;
            // 
            // PerformanceUsageGraphicControl1
            // 
            this.PerformanceUsageGraphicControl1.Location = new System.Drawing.Point(31, 2);
            this.PerformanceUsageGraphicControl1.Name = "PerformanceUsageGraphicControl1";
            this.PerformanceUsageGraphicControl1.Size = new System.Drawing.Size(47, 51);
            this.PerformanceUsageGraphicControl1.TabIndex = 1;
            this.PerformanceUsageGraphicControl1.Usage = 0D;
            // 
            // roundedBorderPanel_utilization
            // 
            this.roundedBorderPanel_utilization.BorderNeeded = false;
            this.roundedBorderPanel_utilization.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_utilization.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_utilization.BottomLeftRound = true;
            this.roundedBorderPanel_utilization.BottomLine = true;
            this.roundedBorderPanel_utilization.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_utilization.BottomRightRound = true;
            this.roundedBorderPanel_utilization.Controls.Add(this.roundedBorderLabel_cpuutilizationres);
            this.roundedBorderPanel_utilization.Controls.Add(this.roundedBorderLabel_cpuutilization);
            this.roundedBorderPanel_utilization.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_utilization.GradientModeEnabled = false;
            this.roundedBorderPanel_utilization.LeftLine = true;
            this.roundedBorderPanel_utilization.Location = new System.Drawing.Point(124, 3);
            this.roundedBorderPanel_utilization.Name = "roundedBorderPanel_utilization";
            this.roundedBorderPanel_utilization.RightLine = true;
            this.roundedBorderPanel_utilization.Size = new System.Drawing.Size(119, 55);
            this.roundedBorderPanel_utilization.TabIndex = 1;
            this.roundedBorderPanel_utilization.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_utilization.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_utilization.TopLeftRound = true;
            this.roundedBorderPanel_utilization.TopLine = true;
            this.roundedBorderPanel_utilization.TopRightCircleRadius = 10;
            this.roundedBorderPanel_utilization.TopRightRound = true;
            // 
            // roundedBorderLabel_cpuutilizationres
            // 
            this.roundedBorderLabel_cpuutilizationres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_cpuutilizationres.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_cpuutilizationres.BottomLeftRound = true;
            this.roundedBorderLabel_cpuutilizationres.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_cpuutilizationres.BottomRightRound = true;
            this.roundedBorderLabel_cpuutilizationres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel_cpuutilizationres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_cpuutilizationres.Location = new System.Drawing.Point(1, 33);
            this.roundedBorderLabel_cpuutilizationres.Name = "roundedBorderLabel_cpuutilizationres";
            this.roundedBorderLabel_cpuutilizationres.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_cpuutilizationres.TabIndex = 4;
            this.roundedBorderLabel_cpuutilizationres.Text = "0 ";
            this.roundedBorderLabel_cpuutilizationres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_cpuutilizationres.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_cpuutilizationres.TopLeftRound = true;
            this.roundedBorderLabel_cpuutilizationres.TopRightCircleRadius = 10;
            this.roundedBorderLabel_cpuutilizationres.TopRightRound = true;
            // 
            // roundedBorderLabel_cpuutilization
            // 
            this.roundedBorderLabel_cpuutilization.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel_cpuutilization.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel_cpuutilization.BottomLeftRound = true;
            this.roundedBorderLabel_cpuutilization.BottomRightCircleRadius = 10;
            this.roundedBorderLabel_cpuutilization.BottomRightRound = true;
            this.roundedBorderLabel_cpuutilization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderLabel_cpuutilization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel_cpuutilization.Location = new System.Drawing.Point(1, 10);
            this.roundedBorderLabel_cpuutilization.Name = "roundedBorderLabel_cpuutilization";
            this.roundedBorderLabel_cpuutilization.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel_cpuutilization.TabIndex = 3;
            this.roundedBorderLabel_cpuutilization.Text = "Utilization ( % )";
            this.roundedBorderLabel_cpuutilization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel_cpuutilization.TopLeftCircleRadius = 10;
            this.roundedBorderLabel_cpuutilization.TopLeftRound = true;
            this.roundedBorderLabel_cpuutilization.TopRightCircleRadius = 10;
            this.roundedBorderLabel_cpuutilization.TopRightRound = true;
            // 
            // tableLayoutPanel_memory
            // 
            this.tableLayoutPanel_memory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(202)))), ((int)(((byte)(214)))));
            this.tableLayoutPanel_memory.ColumnCount = 1;
            this.tableLayoutPanel_memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_memory.Controls.Add(this.panel_memory, 0, 0);
            this.tableLayoutPanel_memory.Controls.Add(this.roundedBorderPanel_memory, 0, 1);
            this.tableLayoutPanel_memory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_memory.Location = new System.Drawing.Point(2, 193);
            this.tableLayoutPanel_memory.Margin = new System.Windows.Forms.Padding(2, 0, 3, 1);
            this.tableLayoutPanel_memory.Name = "tableLayoutPanel_memory";
            this.tableLayoutPanel_memory.RowCount = 2;
            this.tableLayoutPanel_memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.30097F));
            this.tableLayoutPanel_memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.69903F));
            this.tableLayoutPanel_memory.Size = new System.Drawing.Size(313, 108);
            this.tableLayoutPanel_memory.TabIndex = 3;
            this.tableLayoutPanel_memory.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_memory_Paint);
            // 
            // panel_memory
            // 
            this.panel_memory.BackColor = System.Drawing.Color.Transparent;
            this.panel_memory.Controls.Add(this.tableLayoutPanel_memorytilte);
            this.panel_memory.Location = new System.Drawing.Point(0, 0);
            this.panel_memory.Margin = new System.Windows.Forms.Padding(0);
            this.panel_memory.Name = "panel_memory";
            this.panel_memory.Size = new System.Drawing.Size(311, 23);
            this.panel_memory.TabIndex = 0;
            // 
            // tableLayoutPanel_memorytilte
            // 
            this.tableLayoutPanel_memorytilte.ColumnCount = 3;
            this.tableLayoutPanel_memorytilte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.08696F));
            this.tableLayoutPanel_memorytilte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.91304F));
            this.tableLayoutPanel_memorytilte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tableLayoutPanel_memorytilte.Controls.Add(this.pictureBox_mem, 0, 0);
            this.tableLayoutPanel_memorytilte.Controls.Add(this.label_memory, 1, 0);
            this.tableLayoutPanel_memorytilte.Controls.Add(this.label_totalmemoryres, 2, 0);
            this.tableLayoutPanel_memorytilte.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel_memorytilte.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_memorytilte.Name = "tableLayoutPanel_memorytilte";
            this.tableLayoutPanel_memorytilte.RowCount = 1;
            this.tableLayoutPanel_memorytilte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_memorytilte.Size = new System.Drawing.Size(309, 24);
            this.tableLayoutPanel_memorytilte.TabIndex = 1;
            // 
            // pictureBox_mem
            // 
            this.pictureBox_mem.Image = global::XenHealthMonitor.Properties.Resources.ram24px;
            this.pictureBox_mem.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_mem.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pictureBox_mem.Name = "pictureBox_mem";
            this.pictureBox_mem.Size = new System.Drawing.Size(21, 21);
            this.pictureBox_mem.TabIndex = 0;
            this.pictureBox_mem.TabStop = false;
            // 
            // label_memory
            // 
            this.label_memory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_memory.AutoSize = true;
            this.label_memory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_memory.ForeColor = System.Drawing.Color.Black;
            this.label_memory.Location = new System.Drawing.Point(28, 5);
            this.label_memory.Name = "label_memory";
            this.label_memory.Size = new System.Drawing.Size(59, 14);
            this.label_memory.TabIndex = 1;
            this.label_memory.Text = "Memory :";
            // 
            // label_totalmemoryres
            // 
            this.label_totalmemoryres.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_totalmemoryres.AutoSize = true;
            this.label_totalmemoryres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_totalmemoryres.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_totalmemoryres.Location = new System.Drawing.Point(94, 5);
            this.label_totalmemoryres.Name = "label_totalmemoryres";
            this.label_totalmemoryres.Size = new System.Drawing.Size(68, 13);
            this.label_totalmemoryres.TabIndex = 2;
            this.label_totalmemoryres.Text = "0 MB in Total";
            // 
            // roundedBorderPanel_memory
            // 
            this.roundedBorderPanel_memory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderPanel_memory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_memory.BorderNeeded = true;
            this.roundedBorderPanel_memory.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_memory.BottomLeftCircleRadius = 2;
            this.roundedBorderPanel_memory.BottomLeftRound = true;
            this.roundedBorderPanel_memory.BottomLine = true;
            this.roundedBorderPanel_memory.BottomRightCircleRadius = 2;
            this.roundedBorderPanel_memory.BottomRightRound = true;
            this.roundedBorderPanel_memory.Controls.Add(this.roundedBorderTableLayoutPanel_memoryres);
            this.roundedBorderPanel_memory.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_memory.GradientModeEnabled = false;
            this.roundedBorderPanel_memory.LeftLine = true;
            this.roundedBorderPanel_memory.Location = new System.Drawing.Point(23, 33);
            this.roundedBorderPanel_memory.Name = "roundedBorderPanel_memory";
            this.roundedBorderPanel_memory.RightLine = true;
            this.roundedBorderPanel_memory.Size = new System.Drawing.Size(266, 67);
            this.roundedBorderPanel_memory.TabIndex = 1;
            this.roundedBorderPanel_memory.TopColor = System.Drawing.Color.LightSlateGray;
            this.roundedBorderPanel_memory.TopLeftCircleRadius = 2;
            this.roundedBorderPanel_memory.TopLeftRound = true;
            this.roundedBorderPanel_memory.TopLine = true;
            this.roundedBorderPanel_memory.TopRightCircleRadius = 2;
            this.roundedBorderPanel_memory.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel_memoryres
            // 
            this.roundedBorderTableLayoutPanel_memoryres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel_memoryres.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderTableLayoutPanel_memoryres.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_memoryres.BottomLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_memoryres.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel_memoryres.BottomRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_memoryres.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel_memoryres.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel_memoryres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.73283F));
            this.roundedBorderTableLayoutPanel_memoryres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.26718F));
            this.roundedBorderTableLayoutPanel_memoryres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.roundedBorderTableLayoutPanel_memoryres.Controls.Add(this.horizontalSplitterControl2, 1, 0);
            this.roundedBorderTableLayoutPanel_memoryres.Controls.Add(this.roundedBorderPanel_memgraph, 0, 0);
            this.roundedBorderTableLayoutPanel_memoryres.Controls.Add(this.roundedBorderPanel_memutilization, 2, 0);
            this.roundedBorderTableLayoutPanel_memoryres.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_memoryres.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel_memoryres.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderTableLayoutPanel_memoryres.Name = "roundedBorderTableLayoutPanel_memoryres";
            this.roundedBorderTableLayoutPanel_memoryres.RowCount = 1;
            this.roundedBorderTableLayoutPanel_memoryres.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_memoryres.Size = new System.Drawing.Size(260, 61);
            this.roundedBorderTableLayoutPanel_memoryres.TabIndex = 5;
            this.roundedBorderTableLayoutPanel_memoryres.TopColor = System.Drawing.Color.SkyBlue;
            this.roundedBorderTableLayoutPanel_memoryres.TopLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_memoryres.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel_memoryres.TopRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_memoryres.TopRightRound = true;
            // 
            // horizontalSplitterControl2
            // 
            this.horizontalSplitterControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl2.BorderWidth = 3;
            this.horizontalSplitterControl2.ForeColor = System.Drawing.Color.SlateGray;
            this.horizontalSplitterControl2.IndentPixel = 5;
            this.horizontalSplitterControl2.InterPixelWidth = 5;
            this.horizontalSplitterControl2.Location = new System.Drawing.Point(111, 3);
            this.horizontalSplitterControl2.Name = "horizontalSplitterControl2";
            this.horizontalSplitterControl2.PixelWidth = 1;
            this.horizontalSplitterControl2.Size = new System.Drawing.Size(9, 55);
            this.horizontalSplitterControl2.TabIndex = 12;
            // 
            // roundedBorderPanel_memgraph
            // 
            this.roundedBorderPanel_memgraph.BorderNeeded = false;
            this.roundedBorderPanel_memgraph.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_memgraph.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_memgraph.BottomLeftRound = true;
            this.roundedBorderPanel_memgraph.BottomLine = true;
            this.roundedBorderPanel_memgraph.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_memgraph.BottomRightRound = true;
            this.roundedBorderPanel_memgraph.Controls.Add(this.performanceUsageGraphicControl2);
            this.roundedBorderPanel_memgraph.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_memgraph.GradientModeEnabled = false;
            this.roundedBorderPanel_memgraph.LeftLine = true;
            this.roundedBorderPanel_memgraph.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderPanel_memgraph.Name = "roundedBorderPanel_memgraph";
            this.roundedBorderPanel_memgraph.RightLine = true;
            this.roundedBorderPanel_memgraph.Size = new System.Drawing.Size(80, 55);
            this.roundedBorderPanel_memgraph.TabIndex = 0;
            this.roundedBorderPanel_memgraph.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_memgraph.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_memgraph.TopLeftRound = true;
            this.roundedBorderPanel_memgraph.TopLine = true;
            this.roundedBorderPanel_memgraph.TopRightCircleRadius = 10;
            this.roundedBorderPanel_memgraph.TopRightRound = true;
            // 
            // performanceUsageGraphicControl2
            // 
            this.performanceUsageGraphicControl2.Location = new System.Drawing.Point(30, 2);
            this.performanceUsageGraphicControl2.Name = "performanceUsageGraphicControl2";
            this.performanceUsageGraphicControl2.Size = new System.Drawing.Size(42, 51);
            this.performanceUsageGraphicControl2.TabIndex = 1;
            this.performanceUsageGraphicControl2.Usage = 0D;
            // 
            // roundedBorderPanel_memutilization
            // 
            this.roundedBorderPanel_memutilization.BorderNeeded = false;
            this.roundedBorderPanel_memutilization.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_memutilization.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_memutilization.BottomLeftRound = true;
            this.roundedBorderPanel_memutilization.BottomLine = true;
            this.roundedBorderPanel_memutilization.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_memutilization.BottomRightRound = true;
            this.roundedBorderPanel_memutilization.Controls.Add(this.label_memutilizationres);
            this.roundedBorderPanel_memutilization.Controls.Add(this.label_memutilization);
            this.roundedBorderPanel_memutilization.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_memutilization.GradientModeEnabled = false;
            this.roundedBorderPanel_memutilization.LeftLine = true;
            this.roundedBorderPanel_memutilization.Location = new System.Drawing.Point(128, 3);
            this.roundedBorderPanel_memutilization.Name = "roundedBorderPanel_memutilization";
            this.roundedBorderPanel_memutilization.RightLine = true;
            this.roundedBorderPanel_memutilization.Size = new System.Drawing.Size(119, 55);
            this.roundedBorderPanel_memutilization.TabIndex = 1;
            this.roundedBorderPanel_memutilization.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_memutilization.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_memutilization.TopLeftRound = true;
            this.roundedBorderPanel_memutilization.TopLine = true;
            this.roundedBorderPanel_memutilization.TopRightCircleRadius = 10;
            this.roundedBorderPanel_memutilization.TopRightRound = true;
            // 
            // label_memutilizationres
            // 
            this.label_memutilizationres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_memutilizationres.BottomLeftCircleRadius = 10;
            this.label_memutilizationres.BottomLeftRound = true;
            this.label_memutilizationres.BottomRightCircleRadius = 10;
            this.label_memutilizationres.BottomRightRound = true;
            this.label_memutilizationres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label_memutilizationres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_memutilizationres.Location = new System.Drawing.Point(1, 33);
            this.label_memutilizationres.Name = "label_memutilizationres";
            this.label_memutilizationres.Size = new System.Drawing.Size(117, 13);
            this.label_memutilizationres.TabIndex = 4;
            this.label_memutilizationres.Text = "0 ";
            this.label_memutilizationres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_memutilizationres.TopLeftCircleRadius = 10;
            this.label_memutilizationres.TopLeftRound = true;
            this.label_memutilizationres.TopRightCircleRadius = 10;
            this.label_memutilizationres.TopRightRound = true;
            // 
            // label_memutilization
            // 
            this.label_memutilization.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_memutilization.BottomLeftCircleRadius = 10;
            this.label_memutilization.BottomLeftRound = true;
            this.label_memutilization.BottomRightCircleRadius = 10;
            this.label_memutilization.BottomRightRound = true;
            this.label_memutilization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_memutilization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_memutilization.Location = new System.Drawing.Point(1, 10);
            this.label_memutilization.Name = "label_memutilization";
            this.label_memutilization.Size = new System.Drawing.Size(117, 13);
            this.label_memutilization.TabIndex = 3;
            this.label_memutilization.Text = "Utilization ( % )";
            this.label_memutilization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_memutilization.TopLeftCircleRadius = 10;
            this.label_memutilization.TopLeftRound = true;
            this.label_memutilization.TopRightCircleRadius = 10;
            this.label_memutilization.TopRightRound = true;
            // 
            // tableLayoutPanel_network
            // 
            this.tableLayoutPanel_network.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(202)))), ((int)(((byte)(214)))));
            this.tableLayoutPanel_network.ColumnCount = 1;
            this.tableLayoutPanel_network.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_network.Controls.Add(this.panel_network, 0, 0);
            this.tableLayoutPanel_network.Controls.Add(this.roundedBorderPanel_network, 0, 1);
            this.tableLayoutPanel_network.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_network.Location = new System.Drawing.Point(2, 302);
            this.tableLayoutPanel_network.Margin = new System.Windows.Forms.Padding(2, 0, 3, 1);
            this.tableLayoutPanel_network.Name = "tableLayoutPanel_network";
            this.tableLayoutPanel_network.RowCount = 2;
            this.tableLayoutPanel_network.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel_network.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.77778F));
            this.tableLayoutPanel_network.Size = new System.Drawing.Size(313, 108);
            this.tableLayoutPanel_network.TabIndex = 4;
            this.tableLayoutPanel_network.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel_network_Paint);
            // 
            // panel_network
            // 
            this.panel_network.BackColor = System.Drawing.Color.Transparent;
            this.panel_network.Controls.Add(this.tableLayoutPanel_ntwtitle);
            this.panel_network.Location = new System.Drawing.Point(0, 0);
            this.panel_network.Margin = new System.Windows.Forms.Padding(0);
            this.panel_network.Name = "panel_network";
            this.panel_network.Size = new System.Drawing.Size(311, 23);
            this.panel_network.TabIndex = 0;
            // 
            // tableLayoutPanel_ntwtitle
            // 
            this.tableLayoutPanel_ntwtitle.ColumnCount = 3;
            this.tableLayoutPanel_ntwtitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.29293F));
            this.tableLayoutPanel_ntwtitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.70707F));
            this.tableLayoutPanel_ntwtitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tableLayoutPanel_ntwtitle.Controls.Add(this.pictureBox_network, 0, 0);
            this.tableLayoutPanel_ntwtitle.Controls.Add(this.label_network, 1, 0);
            this.tableLayoutPanel_ntwtitle.Controls.Add(this.label_intfcount, 2, 0);
            this.tableLayoutPanel_ntwtitle.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel_ntwtitle.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_ntwtitle.Name = "tableLayoutPanel_ntwtitle";
            this.tableLayoutPanel_ntwtitle.RowCount = 1;
            this.tableLayoutPanel_ntwtitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_ntwtitle.Size = new System.Drawing.Size(308, 29);
            this.tableLayoutPanel_ntwtitle.TabIndex = 0;
            // 
            // pictureBox_network
            // 
            this.pictureBox_network.Image = global::XenHealthMonitor.Properties.Resources.cable24px;
            this.pictureBox_network.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_network.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pictureBox_network.Name = "pictureBox_network";
            this.pictureBox_network.Size = new System.Drawing.Size(24, 26);
            this.pictureBox_network.TabIndex = 0;
            this.pictureBox_network.TabStop = false;
            // 
            // label_network
            // 
            this.label_network.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_network.AutoSize = true;
            this.label_network.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_network.ForeColor = System.Drawing.Color.Black;
            this.label_network.Location = new System.Drawing.Point(30, 7);
            this.label_network.Name = "label_network";
            this.label_network.Size = new System.Drawing.Size(60, 14);
            this.label_network.TabIndex = 1;
            this.label_network.Text = "Network :";
            // 
            // label_intfcount
            // 
            this.label_intfcount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_intfcount.AutoSize = true;
            this.label_intfcount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_intfcount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_intfcount.Location = new System.Drawing.Point(96, 8);
            this.label_intfcount.Name = "label_intfcount";
            this.label_intfcount.Size = new System.Drawing.Size(74, 13);
            this.label_intfcount.TabIndex = 2;
            this.label_intfcount.Text = "0 Interface(s)";
            // 
            // roundedBorderPanel_network
            // 
            this.roundedBorderPanel_network.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderPanel_network.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_network.BorderNeeded = true;
            this.roundedBorderPanel_network.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_network.BottomLeftCircleRadius = 2;
            this.roundedBorderPanel_network.BottomLeftRound = true;
            this.roundedBorderPanel_network.BottomLine = true;
            this.roundedBorderPanel_network.BottomRightCircleRadius = 2;
            this.roundedBorderPanel_network.BottomRightRound = true;
            this.roundedBorderPanel_network.Controls.Add(this.roundedBorderTableLayoutPanel_ntwres);
            this.roundedBorderPanel_network.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_network.GradientModeEnabled = false;
            this.roundedBorderPanel_network.LeftLine = true;
            this.roundedBorderPanel_network.Location = new System.Drawing.Point(23, 32);
            this.roundedBorderPanel_network.Name = "roundedBorderPanel_network";
            this.roundedBorderPanel_network.RightLine = true;
            this.roundedBorderPanel_network.Size = new System.Drawing.Size(266, 67);
            this.roundedBorderPanel_network.TabIndex = 1;
            this.roundedBorderPanel_network.TopColor = System.Drawing.Color.LightSlateGray;
            this.roundedBorderPanel_network.TopLeftCircleRadius = 2;
            this.roundedBorderPanel_network.TopLeftRound = true;
            this.roundedBorderPanel_network.TopLine = true;
            this.roundedBorderPanel_network.TopRightCircleRadius = 2;
            this.roundedBorderPanel_network.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel_ntwres
            // 
            this.roundedBorderTableLayoutPanel_ntwres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel_ntwres.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderTableLayoutPanel_ntwres.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_ntwres.BottomLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_ntwres.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel_ntwres.BottomRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_ntwres.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel_ntwres.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel_ntwres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.30769F));
            this.roundedBorderTableLayoutPanel_ntwres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.076923F));
            this.roundedBorderTableLayoutPanel_ntwres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.87218F));
            this.roundedBorderTableLayoutPanel_ntwres.Controls.Add(this.horizontalSplitterControl3, 0, 0);
            this.roundedBorderTableLayoutPanel_ntwres.Controls.Add(this.roundedBorderPanel_tx, 0, 0);
            this.roundedBorderTableLayoutPanel_ntwres.Controls.Add(this.roundedBorderPanel_rx, 2, 0);
            this.roundedBorderTableLayoutPanel_ntwres.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_ntwres.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel_ntwres.Location = new System.Drawing.Point(3, 3);
            this.roundedBorderTableLayoutPanel_ntwres.Name = "roundedBorderTableLayoutPanel_ntwres";
            this.roundedBorderTableLayoutPanel_ntwres.RowCount = 1;
            this.roundedBorderTableLayoutPanel_ntwres.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel_ntwres.Size = new System.Drawing.Size(260, 61);
            this.roundedBorderTableLayoutPanel_ntwres.TabIndex = 5;
            this.roundedBorderTableLayoutPanel_ntwres.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel_ntwres.TopLeftCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_ntwres.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel_ntwres.TopRightCircleRadius = 2;
            this.roundedBorderTableLayoutPanel_ntwres.TopRightRound = true;
            // 
            // horizontalSplitterControl3
            // 
            this.horizontalSplitterControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl3.BorderWidth = 3;
            this.horizontalSplitterControl3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.horizontalSplitterControl3.IndentPixel = 5;
            this.horizontalSplitterControl3.InterPixelWidth = 5;
            this.horizontalSplitterControl3.Location = new System.Drawing.Point(116, 3);
            this.horizontalSplitterControl3.Name = "horizontalSplitterControl3";
            this.horizontalSplitterControl3.PixelWidth = 1;
            this.horizontalSplitterControl3.Size = new System.Drawing.Size(9, 55);
            this.horizontalSplitterControl3.TabIndex = 11;
            // 
            // roundedBorderPanel_tx
            // 
            this.roundedBorderPanel_tx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.roundedBorderPanel_tx.BorderNeeded = false;
            this.roundedBorderPanel_tx.BottomColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel_tx.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_tx.BottomLeftRound = true;
            this.roundedBorderPanel_tx.BottomLine = true;
            this.roundedBorderPanel_tx.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_tx.BottomRightRound = true;
            this.roundedBorderPanel_tx.Controls.Add(this.label_ntwtxres);
            this.roundedBorderPanel_tx.Controls.Add(this.label_ntwtx);
            this.roundedBorderPanel_tx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_tx.GradientModeEnabled = false;
            this.roundedBorderPanel_tx.LeftLine = true;
            this.roundedBorderPanel_tx.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderPanel_tx.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel_tx.Name = "roundedBorderPanel_tx";
            this.roundedBorderPanel_tx.RightLine = true;
            this.roundedBorderPanel_tx.Size = new System.Drawing.Size(106, 61);
            this.roundedBorderPanel_tx.TabIndex = 0;
            this.roundedBorderPanel_tx.TopColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel_tx.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_tx.TopLeftRound = true;
            this.roundedBorderPanel_tx.TopLine = true;
            this.roundedBorderPanel_tx.TopRightCircleRadius = 10;
            this.roundedBorderPanel_tx.TopRightRound = true;
            // 
            // label_ntwtxres
            // 
            this.label_ntwtxres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ntwtxres.BottomLeftCircleRadius = 10;
            this.label_ntwtxres.BottomLeftRound = true;
            this.label_ntwtxres.BottomRightCircleRadius = 10;
            this.label_ntwtxres.BottomRightRound = true;
            this.label_ntwtxres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label_ntwtxres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_ntwtxres.Location = new System.Drawing.Point(-5, 35);
            this.label_ntwtxres.Name = "label_ntwtxres";
            this.label_ntwtxres.Size = new System.Drawing.Size(117, 13);
            this.label_ntwtxres.TabIndex = 1;
            this.label_ntwtxres.Text = "0 ";
            this.label_ntwtxres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ntwtxres.TopLeftCircleRadius = 10;
            this.label_ntwtxres.TopLeftRound = true;
            this.label_ntwtxres.TopRightCircleRadius = 10;
            this.label_ntwtxres.TopRightRound = true;
            // 
            // label_ntwtx
            // 
            this.label_ntwtx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ntwtx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(221)))), ((int)(((byte)(245)))));
            this.label_ntwtx.BottomLeftCircleRadius = 10;
            this.label_ntwtx.BottomLeftRound = true;
            this.label_ntwtx.BottomRightCircleRadius = 10;
            this.label_ntwtx.BottomRightRound = true;
            this.label_ntwtx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ntwtx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_ntwtx.Location = new System.Drawing.Point(-5, 15);
            this.label_ntwtx.Name = "label_ntwtx";
            this.label_ntwtx.Size = new System.Drawing.Size(117, 13);
            this.label_ntwtx.TabIndex = 0;
            this.label_ntwtx.Text = "Tx (Mbps)";
            this.label_ntwtx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ntwtx.TopLeftCircleRadius = 10;
            this.label_ntwtx.TopLeftRound = true;
            this.label_ntwtx.TopRightCircleRadius = 10;
            this.label_ntwtx.TopRightRound = true;
            // 
            // roundedBorderPanel_rx
            // 
            this.roundedBorderPanel_rx.BorderNeeded = false;
            this.roundedBorderPanel_rx.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_rx.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel_rx.BottomLeftRound = true;
            this.roundedBorderPanel_rx.BottomLine = true;
            this.roundedBorderPanel_rx.BottomRightCircleRadius = 10;
            this.roundedBorderPanel_rx.BottomRightRound = true;
            this.roundedBorderPanel_rx.Controls.Add(this.label_ntwrxres);
            this.roundedBorderPanel_rx.Controls.Add(this.roundedBorderLabel4);
            this.roundedBorderPanel_rx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel_rx.GradientModeEnabled = false;
            this.roundedBorderPanel_rx.LeftLine = true;
            this.roundedBorderPanel_rx.Location = new System.Drawing.Point(131, 0);
            this.roundedBorderPanel_rx.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel_rx.Name = "roundedBorderPanel_rx";
            this.roundedBorderPanel_rx.RightLine = true;
            this.roundedBorderPanel_rx.Size = new System.Drawing.Size(121, 61);
            this.roundedBorderPanel_rx.TabIndex = 10;
            this.roundedBorderPanel_rx.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel_rx.TopLeftCircleRadius = 10;
            this.roundedBorderPanel_rx.TopLeftRound = true;
            this.roundedBorderPanel_rx.TopLine = true;
            this.roundedBorderPanel_rx.TopRightCircleRadius = 10;
            this.roundedBorderPanel_rx.TopRightRound = true;
            // 
            // label_ntwrxres
            // 
            this.label_ntwrxres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ntwrxres.BottomLeftCircleRadius = 10;
            this.label_ntwrxres.BottomLeftRound = true;
            this.label_ntwrxres.BottomRightCircleRadius = 10;
            this.label_ntwrxres.BottomRightRound = true;
            this.label_ntwrxres.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label_ntwrxres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_ntwrxres.Location = new System.Drawing.Point(2, 35);
            this.label_ntwrxres.Name = "label_ntwrxres";
            this.label_ntwrxres.Size = new System.Drawing.Size(117, 13);
            this.label_ntwrxres.TabIndex = 3;
            this.label_ntwrxres.Text = "0 ";
            this.label_ntwrxres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ntwrxres.TopLeftCircleRadius = 10;
            this.label_ntwrxres.TopLeftRound = true;
            this.label_ntwrxres.TopRightCircleRadius = 10;
            this.label_ntwrxres.TopRightRound = true;
            // 
            // roundedBorderLabel4
            // 
            this.roundedBorderLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel4.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel4.BottomLeftRound = true;
            this.roundedBorderLabel4.BottomRightCircleRadius = 10;
            this.roundedBorderLabel4.BottomRightRound = true;
            this.roundedBorderLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedBorderLabel4.Location = new System.Drawing.Point(2, 15);
            this.roundedBorderLabel4.Name = "roundedBorderLabel4";
            this.roundedBorderLabel4.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel4.TabIndex = 2;
            this.roundedBorderLabel4.Text = "Rx ( Mbps )";
            this.roundedBorderLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel4.TopLeftCircleRadius = 10;
            this.roundedBorderLabel4.TopLeftRound = true;
            this.roundedBorderLabel4.TopRightCircleRadius = 10;
            this.roundedBorderLabel4.TopRightRound = true;
            // 
            // VMGUIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(183)))), ((int)(((byte)(202)))));
            this.Controls.Add(this.tableLayoutPanel_vmguicontrol);
            this.Name = "VMGUIControl";
            this.Size = new System.Drawing.Size(318, 522);
            this.tableLayoutPanel_vmguicontrol.ResumeLayout(false);
            this.tableLayoutPanel_storage.ResumeLayout(false);
            this.panel_storage.ResumeLayout(false);
            this.tableLayoutPanel_storagetitle.ResumeLayout(false);
            this.tableLayoutPanel_storagetitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_storage)).EndInit();
            this.roundedBorderPanel_storage.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_storageres.ResumeLayout(false);
            this.roundedBorderPanel_storeread.ResumeLayout(false);
            this.roundedBorderPanel_storewrite.ResumeLayout(false);
            this.tableLayoutPanel_vmdetails.ResumeLayout(false);
            this.tableLayoutPanel_vmdetails.PerformLayout();
            this.tableLayoutPanel_cpu.ResumeLayout(false);
            this.panel_cpu.ResumeLayout(false);
            this.tableLayoutPanel_cputitle.ResumeLayout(false);
            this.tableLayoutPanel_cputitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cpu)).EndInit();
            this.roundedBorderPanel_cpu.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_cpures.ResumeLayout(false);
            this.roundedBorderPanel_cpugraph.ResumeLayout(false);
            this.roundedBorderPanel_utilization.ResumeLayout(false);
            this.tableLayoutPanel_memory.ResumeLayout(false);
            this.panel_memory.ResumeLayout(false);
            this.tableLayoutPanel_memorytilte.ResumeLayout(false);
            this.tableLayoutPanel_memorytilte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mem)).EndInit();
            this.roundedBorderPanel_memory.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_memoryres.ResumeLayout(false);
            this.roundedBorderPanel_memgraph.ResumeLayout(false);
            this.roundedBorderPanel_memutilization.ResumeLayout(false);
            this.tableLayoutPanel_network.ResumeLayout(false);
            this.panel_network.ResumeLayout(false);
            this.tableLayoutPanel_ntwtitle.ResumeLayout(false);
            this.tableLayoutPanel_ntwtitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_network)).EndInit();
            this.roundedBorderPanel_network.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_ntwres.ResumeLayout(false);
            this.roundedBorderPanel_tx.ResumeLayout(false);
            this.roundedBorderPanel_rx.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for non-visual components that Dispose releases when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public VMGUIControl()
        {
            // Must run first, because the assignments below need the controls it creates and must
            // overwrite the colours it sets.
            InitializeComponent();
            // From here on, the theme colours in Constants replace the designer's literal colours,
            // so a change in Constants restyles the whole control.
            this.tableLayoutPanel_vmguicontrol.BackColor = Constants.mainFormBackGroundColor;
            this.tableLayoutPanel_vmdetails.BackColor = Constants.hostVMGeneralInfoColor;
            this.tableLayoutPanel_cpu.BackColor = Constants.hostVMBlockInternalColor;
            this.tableLayoutPanel_memory.BackColor = Constants.hostVMBlockInternalColor;
            this.tableLayoutPanel_network.BackColor = Constants.hostVMBlockInternalColor;
            this.tableLayoutPanel_storage.BackColor = Constants.hostVMBlockInternalColor;
            // The inner rounded panels and the grids that hold the results share one parameter
            // colour, which keeps the result blocks uniform.
            this.roundedBorderPanel_cpu.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderTableLayoutPanel_cpures.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_memory.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderTableLayoutPanel_memoryres.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_network.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderTableLayoutPanel_ntwres.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_cpugraph.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_utilization.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_memgraph.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_memutilization.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_rx.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_tx.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_storage.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderTableLayoutPanel_storageres.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_storeread.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderPanel_storewrite.BackColor = Constants.hostVMParameterColor;
            // These two caption labels had their own background in the designer, so they are
            // recoloured too, to match their parent panels.
            this.label_ntwtx.BackColor = Constants.hostVMParameterColor;
            this.roundedBorderLabel_diskread.BackColor = Constants.hostVMParameterColor;
            // The title strips at the top of each section take the strip colour. Their designer
            // colour was Transparent.
            this.panel_cpu.BackColor = Constants.hostVMStripColor;
            this.panel_memory.BackColor = Constants.hostVMStripColor;
            this.panel_network.BackColor = Constants.hostVMStripColor;
            this.panel_storage.BackColor = Constants.hostVMStripColor;
            // TopColor on the outer rounded panels is set to the shared info border colour.
            this.roundedBorderPanel_cpu.TopColor = Constants.hostVmInfoBorderColor;
            this.roundedBorderPanel_memory.TopColor = Constants.hostVmInfoBorderColor;
            this.roundedBorderPanel_network.TopColor = Constants.hostVmInfoBorderColor;
            this.roundedBorderPanel_storage.TopColor = Constants.hostVmInfoBorderColor;
            this.label_vmnameres.ForeColor = Constants.hostVMGeneralInfoFontColor;
            this.label_vmstatusres.ForeColor = Constants.hostVMGeneralInfoFontColor;
            this.label_osnameres.ForeColor = Constants.hostVMGeneralInfoFontColor;
        }

        /// <summary>
        /// Draws a one-pixel border inside the details panel. One is subtracted from the width and
        /// height because DrawRectangle with a one-pixel pen covers width+1 pixels; for the 313x82
        /// panel the rectangle therefore spans 0..312 by 0..81, and without the subtraction the
        /// right and bottom edges would fall outside the client area. The pen is disposed after
        /// each paint.
        /// </summary>
        private void tableLayoutPanel_vmdetails_Paint(object sender,
                                                PaintEventArgs e)
        {
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                                      tableLayoutPanel_vmdetails.ClientRectangle.X,
                                                      tableLayoutPanel_vmdetails.ClientRectangle.Y,
                                                      tableLayoutPanel_vmdetails.ClientRectangle.Width - 1,
                                                      tableLayoutPanel_vmdetails.ClientRectangle.Height - 1
                                                      );
        }

        /// <summary>
        /// Same border drawing as the details handler, applied to the CPU section.
        /// </summary>
        private void tableLayoutPanel_cpu_Paint(object sender,
                                                PaintEventArgs e)
        {
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                                      tableLayoutPanel_cpu.ClientRectangle.X,
                                                      tableLayoutPanel_cpu.ClientRectangle.Y,
                                                      tableLayoutPanel_cpu.ClientRectangle.Width - 1,
                                                      tableLayoutPanel_cpu.ClientRectangle.Height - 1
                                                      );
        }

        /// <summary>
        /// Same border drawing, applied to the memory section.
        /// </summary>
        private void tableLayoutPanel_memory_Paint(object sender,
                                                   PaintEventArgs e)
        {
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                                      tableLayoutPanel_memory.ClientRectangle.X,
                                                      tableLayoutPanel_memory.ClientRectangle.Y,
                                                      tableLayoutPanel_memory.ClientRectangle.Width - 1,
                                                      tableLayoutPanel_memory.ClientRectangle.Height - 1
                                                      );
        }

        /// <summary>
        /// Same border drawing, applied to the network section.
        /// </summary>
        private void tableLayoutPanel_network_Paint(object sender,
                                                    PaintEventArgs e)
        {
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                                      tableLayoutPanel_network.ClientRectangle.X,
                                                      tableLayoutPanel_network.ClientRectangle.Y,
                                                      tableLayoutPanel_network.ClientRectangle.Width - 1,
                                                      tableLayoutPanel_network.ClientRectangle.Height - 1
                                                      );
        }

        /// <summary>
        /// Same border drawing, applied to the storage section.
        /// </summary>
        private void tableLayoutPanel_storage_Paint(object sender,
                                                    PaintEventArgs e)
        {
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                                      tableLayoutPanel_storage.ClientRectangle.X,
                                                      tableLayoutPanel_storage.ClientRectangle.Y,
                                                      tableLayoutPanel_storage.ClientRectangle.Width - 1,
                                                      tableLayoutPanel_storage.ClientRectangle.Height - 1
                                                      );
        }

        /// <summary>
        /// Has the EventHandler signature so that BeginInvoke can call it. The sender must be a
        /// Hashtable whose values are VMMetrics, or a cast throws. Every entry writes to the same
        /// labels, so when the table holds several entries, the one enumerated last is what stays
        /// visible, and Hashtable order is not defined.
        /// </summary>
        public void populateVMDetails(object sender, EventArgs e)
        {
            Hashtable vmconsolidateddata = (Hashtable)sender;
            foreach (DictionaryEntry entry in vmconsolidateddata)
            {
                VMMetrics vmMetrics = (VMMetrics)entry.Value;
                VMGeneralInfo generaldata = vmMetrics.VMGENERALDATA;
                VMPerformanceMetrics performancedata = vmMetrics.VMPERFORMANCEDATA;
                // An entry that lacks either general or performance data is skipped entirely,
                // leaving the earlier values on screen.
                if (!(generaldata == null || performancedata == null))
                {
                    label_vmnameres.Text = generaldata.VMNAME;
                    label_vmstatusres.Text = generaldata.STATUS;

                    // The OS row's caption and colour are restored on every pass, because a
                    // previous pass may have switched it to the tools warning below.
                    label_osname.Text = "OS Name";
                    label_osnameres.ForeColor = Constants.hostVMGeneralInfoFontColor;
                    label_osnameres.Text = generaldata.OSNAME;

                    // This is an exact, case-sensitive comparison, so only a status of precisely
                    // "Halted" zeroes the figures. Any other status shows the live performance
                    // values.
                    if (generaldata.STATUS == "Halted")
                    {
                        clearHaltedVMData();
                    }
                    else
                    {
                        PerformanceUsageGraphicControl1.Usage = performancedata.CPUUSAGE;
                        roundedBorderLabel_cpuutilizationres.Text = performancedata.CPUUSAGE.ToString();
                        performanceUsageGraphicControl2.Usage = performancedata.MEMORYUSAGE;
                        // Note the trailing space here, which the designer default and the clear
                        // methods do not have.
                        label_totalmemoryres.Text = performancedata.TOTALMEMORY.ToString() + " MB in Total ";      
                        label_memutilizationres.Text = performancedata.MEMORYUSAGE.ToString();
                        label_intfcount.Text = performancedata.INTERFACES.ToString() + " Interface(s)";
                        label_ntwtxres.Text = performancedata.NWWRITE.ToString();
                        label_ntwrxres.Text = performancedata.NWREAD.ToString();
                        roundedBorderLabel_diskreadres.Text = performancedata.DISKREAD.ToString();
                        roundedBorderLabel_diskwriteres.Text = performancedata.DISKWRITE.ToString();
                    }
                    // This check runs after the halted branch, so a machine without tools shows
                    // the warning in the OS row whether it is halted or running.
                    if (!vmMetrics.ISXENSERVERTOOLSINSTALLED)
                    {
                        label_osnameres.ForeColor = Color.Maroon;
                        label_osname.Text = "Tools Status";
                        label_osnameres.Text = "XenServer Tools Not Installed";
                    }
                }
            }
            // The flag is set after the loop even when the table is empty or every entry was
            // skipped.
            Constants.ispopulated = true;
        }

        /// <summary>
        /// May be called from any thread. Off the UI thread, BeginInvoke queues populateVMDetails
        /// with vmHash as sender and returns without waiting. The empty catch covers only
        /// exceptions raised synchronously here; any exception inside the queued call occurs later
        /// on the UI thread, outside this try.
        /// </summary>
        public void VMData_collectionCompleted(Hashtable vmHash)
        {
            try
            {
                if (InvokeRequired)
                {
                    object[] controlArguments = new object[] { vmHash, EventArgs.Empty };
                    BeginInvoke(new EventHandler(populateVMDetails), controlArguments);
                    return;
                }
                populateVMDetails(vmHash, EventArgs.Empty);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Resets every field, including name, status and the OS row with its caption and colour,
        /// to empty or zero, and both gauges to 0.
        /// </summary>
        public void clearVMData()
        {
            label_vmnameres.Text = "";
            label_vmstatusres.Text = "";
            label_osname.Text = "OS Name";
            label_osnameres.ForeColor = Constants.hostVMGeneralInfoFontColor;
            label_osnameres.Text = "";
            PerformanceUsageGraphicControl1.Usage = 0.0;
            roundedBorderLabel_cpuutilizationres.Text = "0";
            performanceUsageGraphicControl2.Usage = 0.0;
            label_totalmemoryres.Text = " 0 MB in Total";
            label_memutilizationres.Text = "0";
            label_intfcount.Text = " 0 Interfaces(s) ";
            label_ntwtxres.Text = "0";
            label_ntwrxres.Text = "0";
            roundedBorderLabel_diskreadres.Text = "0";
            roundedBorderLabel_diskwriteres.Text = "0";
        }
        
        /// <summary>
        /// Zeroes only the performance figures and gauges, leaving name, status and OS untouched,
        /// so a halted machine still shows who it is.
        /// </summary>
        public void clearHaltedVMData()
        {
            PerformanceUsageGraphicControl1.Usage = 0.0;
            roundedBorderLabel_cpuutilizationres.Text = "0";
            performanceUsageGraphicControl2.Usage = 0.0;
            label_totalmemoryres.Text = "0 MB in Total";
            label_memutilizationres.Text = "0";
            label_intfcount.Text = " 0 Interfaces(s) ";
            label_ntwtxres.Text = "0";
            label_ntwrxres.Text = "0";
            roundedBorderLabel_diskreadres.Text = "0";
            roundedBorderLabel_diskwriteres.Text = "0";
        }
    }
}
