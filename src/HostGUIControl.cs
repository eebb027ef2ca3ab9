/*
 * Builds the panel for one host in code and fills it from polled data. InitializeComponent stacks
 * four rows made by small builders: addDetail adds rows to the details table, createStripLabel and
 * createFigure make labels, createFigures lays out a gauge, a dotted splitter and a column of
 * figures, and createBlock wraps that area in a titled, bordered block. The labels that change
 * later are kept in fields. hostData_collectionCompleted hands the collected table to
 * populateHostDetails on the UI thread, which writes the figures and then sets
 * Constants.ispopulated, and clearHostData puts back the starting texts.
 */
namespace XenHealthMonitor
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Panel for one host, built from the same parts as VMGUIControl: a details block and then CPU,
    /// memory and network blocks, stacked in a single column in that order.
    /// </summary>
    public class HostGUIControl : UserControl
    {
        /// <summary>
        /// Outer single-column table. Its four rows take 28, 24, 24 and 24 percent of the height,
        /// 100 in all.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_hostguicontrol;
        private TableLayoutPanel tableLayoutPanel_hostdetails;
        private Label label_hostnameres;
        private Label label_ipres;
        private Label label_uuidres;
        private Label label_versionres;
        private Label label_vmcountres;
        private Label label_cpucountres;
        /// <summary>
        /// This gauge and the figure after it both receive CPUUSAGE: once as Usage and once as
        /// text.
        /// </summary>
        private PerformanceUsageGraphicControl performanceUsageGraphicControl_cpu;
        private RoundedBorderLabel roundedBorderLabel_cpuutilizationres;
        private Label label_cpucount;
        private PerformanceUsageGraphicControl performanceUsageGraphicControl_memory;
        private RoundedBorderLabel roundedBorderLabel_memutilizationres;
        private RoundedBorderLabel roundedBorderLabel_freememres;
        private Label label_totalmemoryres;
        private RoundedBorderLabel roundedBorderLabel_ntwrxres;
        private RoundedBorderLabel roundedBorderLabel_ntwtxres;
        private Label label_intfcount;

        public HostGUIControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout is suspended until every part is added, and ResumeLayout(false) does not force a
        /// layout pass at the end. The details table is created before the first addDetail call
        /// because addDetail adds its rows to that field.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tableLayoutPanel_hostdetails = new TableLayoutPanel();
            this.tableLayoutPanel_hostdetails.BackColor = Constants.hostVMGeneralInfoColor;
            this.tableLayoutPanel_hostdetails.ColumnCount = 3;
            this.tableLayoutPanel_hostdetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel_hostdetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14F));
            this.tableLayoutPanel_hostdetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_hostdetails.Dock = DockStyle.Fill;
            this.tableLayoutPanel_hostdetails.Margin = new Padding(2, 1, 3, 1);
            this.tableLayoutPanel_hostdetails.Paint += new PaintEventHandler(this.block_Paint);
            this.label_hostnameres = addDetail("Host Name");
            this.label_ipres = addDetail("IP Address");
            this.label_uuidres = addDetail("UUID");
            this.label_versionres = addDetail("Version");
            this.label_vmcountres = addDetail("VM Count");
            this.label_cpucountres = addDetail("CPU Count");

            this.performanceUsageGraphicControl_cpu = new PerformanceUsageGraphicControl();
            this.roundedBorderLabel_cpuutilizationres = createFigure("0");
            this.label_cpucount = createStripLabel("");
            RoundedBorderTableLayoutPanel cpures = createFigures(this.performanceUsageGraphicControl_cpu,
                createFigure("Utilization ( % )", true), this.roundedBorderLabel_cpuutilizationres);

            this.performanceUsageGraphicControl_memory = new PerformanceUsageGraphicControl();
            this.roundedBorderLabel_memutilizationres = createFigure("0");
            this.roundedBorderLabel_freememres = createFigure("0 MB Free");
            this.label_totalmemoryres = createStripLabel("0 MB in Total");
            RoundedBorderTableLayoutPanel memoryres = createFigures(this.performanceUsageGraphicControl_memory,
                createFigure("Utilization ( % )", true), this.roundedBorderLabel_memutilizationres, this.roundedBorderLabel_freememres);

            this.roundedBorderLabel_ntwrxres = createFigure("0");
            this.roundedBorderLabel_ntwtxres = createFigure("0");
            this.label_intfcount = createStripLabel(" 0 Interface(s) ");
            RoundedBorderTableLayoutPanel ntwres = createFigures(null,
                createFigure("Rx ( Mbps )", true), this.roundedBorderLabel_ntwrxres,
                createFigure("Tx ( Mbps )", true), this.roundedBorderLabel_ntwtxres);

            this.tableLayoutPanel_hostguicontrol = new TableLayoutPanel();
            this.tableLayoutPanel_hostguicontrol.BackColor = Constants.mainFormBackGroundColor;
            this.tableLayoutPanel_hostguicontrol.ColumnCount = 1;
            this.tableLayoutPanel_hostguicontrol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_hostguicontrol.Dock = DockStyle.Fill;
            this.tableLayoutPanel_hostguicontrol.Margin = new Padding(0);
            this.tableLayoutPanel_hostguicontrol.RowCount = 4;
            this.tableLayoutPanel_hostguicontrol.RowStyles.Add(new RowStyle(SizeType.Percent, 28F));
            this.tableLayoutPanel_hostguicontrol.RowStyles.Add(new RowStyle(SizeType.Percent, 24F));
            this.tableLayoutPanel_hostguicontrol.RowStyles.Add(new RowStyle(SizeType.Percent, 24F));
            this.tableLayoutPanel_hostguicontrol.RowStyles.Add(new RowStyle(SizeType.Percent, 24F));
            this.tableLayoutPanel_hostguicontrol.Controls.Add(this.tableLayoutPanel_hostdetails, 0, 0);
            this.tableLayoutPanel_hostguicontrol.Controls.Add(createBlock(Properties.Resources.cpu24px, "CPU :", this.label_cpucount, cpures), 0, 1);
            this.tableLayoutPanel_hostguicontrol.Controls.Add(createBlock(Properties.Resources.ram24px, "Memory :", this.label_totalmemoryres, memoryres), 0, 2);
            this.tableLayoutPanel_hostguicontrol.Controls.Add(createBlock(Properties.Resources.cable24px, "Network :", this.label_intfcount, ntwres), 0, 3);

            this.Controls.Add(this.tableLayoutPanel_hostguicontrol);
            this.Name = "HostGUIControl";
            this.Size = new Size(322, 518);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a caption, a colon and an empty result label as the next row of the details block,
        /// and returns the result label.
        /// </summary>
        private Label addDetail(String caption)
        {
            // Captions are bold and dark grey rather than the MidnightBlue that createStripLabel
            // gives. The result label takes the same grey but keeps the regular weight.
            Label label_caption = createStripLabel(caption);
            label_caption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            label_caption.ForeColor = Constants.hostVMGeneralInfoFontColor;
            Label label_result = createStripLabel("");
            label_result.ForeColor = Constants.hostVMGeneralInfoFontColor;
            // The post-increment returns the old count, so the first call fills row 0 and leaves
            // RowCount at 1. The six calls give rows 0 to 5 at 16.6 percent each, 99.6 percent in
            // all.
            int row = tableLayoutPanel_hostdetails.RowCount++;
            tableLayoutPanel_hostdetails.RowStyles.Add(new RowStyle(SizeType.Percent, 16.6F));
            // Column 0 is the 100-pixel caption column and column 1 the 14-pixel colon column.
            // Column 2 takes the rest of the width for the result.
            tableLayoutPanel_hostdetails.Controls.Add(label_caption, 0, row);
            tableLayoutPanel_hostdetails.Controls.Add(createStripLabel(":"), 1, row);
            tableLayoutPanel_hostdetails.Controls.Add(label_result, 2, row);
            return label_result;
        }

        /// <summary>
        /// Base label for strip titles, strip figures and detail rows. AutoSize with a left anchor
        /// keeps the text at its natural width against the left of its cell.
        /// </summary>
        private Label createStripLabel(String text)
        {
            Label label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = new Font("Tahoma", 8.25F);
            label.ForeColor = Color.MidnightBlue;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Serves both captions (caption true, so bold) and the values under them. The fixed 117 by
        /// 13 size fits inside the 125-pixel figure column.
        /// </summary>
        private RoundedBorderLabel createFigure(String text, bool caption = false)
        {
            RoundedBorderLabel label = new RoundedBorderLabel();
            label.Anchor = AnchorStyles.None;
            label.BackColor = Constants.hostVMParameterColor;
            label.Font = new Font("Tahoma", 8.25F, caption ? FontStyle.Bold : FontStyle.Regular);
            label.ForeColor = Color.FromArgb(64, 64, 64);
            label.Size = new Size(117, 13);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleCenter;
            return label;
        }

        /// <summary>
        /// The figures area of a block: an optional gauge, a dotted separator, then the captions and
        /// figures in one column.
        /// </summary>
        private RoundedBorderTableLayoutPanel createFigures(PerformanceUsageGraphicControl gauge, params RoundedBorderLabel[] figures)
        {
            TableLayoutPanel column = new TableLayoutPanel();
            column.Anchor = AnchorStyles.None;
            column.BackColor = Constants.hostVMParameterColor;
            column.ColumnCount = 1;
            // One row per figure at 17 pixels each, so the CPU column with two labels is 34 high
            // and the memory column with three is 51.
            column.RowCount = figures.Length;
            column.Size = new Size(125, 17 * figures.Length);
            foreach (RoundedBorderLabel figure in figures)
                column.Controls.Add(figure);

            // With width 9 and BorderWidth 3, the dots sit at x = (9 - 3) / 2 = 3. Starting at y
            // 5, they step by 1 + 5 = 6 while y + 1 stays within 55 - 5 = 50, so they fall at y 5,
            // 11, ..., 47: eight dots.
            HorizontalSplitterControl splitter = new HorizontalSplitterControl();
            splitter.Anchor = AnchorStyles.None;
            splitter.BorderWidth = 3;
            splitter.ForeColor = Color.SlateGray;
            splitter.IndentPixel = 5;
            splitter.InterPixelWidth = 5;
            splitter.PixelWidth = 1;
            splitter.Size = new Size(9, 55);

            RoundedBorderTableLayoutPanel figuresPanel = new RoundedBorderTableLayoutPanel();
            figuresPanel.Anchor = AnchorStyles.None;
            figuresPanel.BackColor = Constants.hostVMParameterColor;
            figuresPanel.TopLeftCircleRadius = figuresPanel.TopRightCircleRadius = 2;
            figuresPanel.BottomLeftCircleRadius = figuresPanel.BottomRightCircleRadius = 2;
            figuresPanel.ColumnCount = 3;
            figuresPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            figuresPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            // The 15-pixel and 138-pixel columns hold the splitter and the figure column. The
            // gauge column takes what is left of the 260-pixel width.
            figuresPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 138F));
            figuresPanel.RowCount = 1;
            figuresPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            figuresPanel.Size = new Size(260, 61);
            // With no gauge, as for the network block, column 0 stays empty. The figures still sit
            // in the right-hand column, in line with those of the other blocks.
            if (gauge != null)
            {
                gauge.Anchor = AnchorStyles.None;
                gauge.Size = new Size(47, 51);
                figuresPanel.Controls.Add(gauge, 0, 0);
            }
            figuresPanel.Controls.Add(splitter, 1, 0);
            figuresPanel.Controls.Add(column, 2, 0);
            return figuresPanel;
        }

        /// <summary>
        /// A block: a title strip with icon, title and a figure, over a bordered panel holding the
        /// figures area.
        /// </summary>
        private TableLayoutPanel createBlock(Image icon, String title, Label stripFigure, Control figures)
        {
            PictureBox pictureBox = new PictureBox();
            pictureBox.Image = icon;
            pictureBox.Margin = new Padding(0, 0, 3, 3);
            pictureBox.Size = new Size(18, 21);
            Label label_title = createStripLabel(title);
            label_title.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            label_title.ForeColor = Color.Black;

            // The strip reads left to right: icon, bold title, then the figure label the caller
            // passed. That label is also held in a field so populateHostDetails can rewrite it.
            FlowLayoutPanel strip = new FlowLayoutPanel();
            strip.BackColor = Constants.hostVMStripColor;
            strip.Dock = DockStyle.Fill;
            strip.Margin = new Padding(2);
            strip.Controls.Add(pictureBox);
            strip.Controls.Add(label_title);
            strip.Controls.Add(stripFigure);

            RoundedBorderPanel roundedBorderPanel = new RoundedBorderPanel();
            roundedBorderPanel.Anchor = AnchorStyles.None;
            roundedBorderPanel.BackColor = Constants.hostVMParameterColor;
            roundedBorderPanel.BorderNeeded = true;
            roundedBorderPanel.TopColor = Constants.hostVmInfoBorderColor;
            roundedBorderPanel.TopLeftCircleRadius = roundedBorderPanel.TopRightCircleRadius = 2;
            roundedBorderPanel.BottomLeftCircleRadius = roundedBorderPanel.BottomRightCircleRadius = 2;
            // The 266 by 67 size leaves 3 pixels on each side of the 260 by 61 figures area placed
            // at (3, 3).
            roundedBorderPanel.Size = new Size(266, 67);
            figures.Location = new Point(3, 3);
            roundedBorderPanel.Controls.Add(figures);

            TableLayoutPanel block = new TableLayoutPanel();
            block.BackColor = Constants.hostVMBlockInternalColor;
            block.ColumnCount = 1;
            block.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            block.Dock = DockStyle.Fill;
            block.Margin = new Padding(2, 0, 3, 1);
            block.RowCount = 2;
            // The title strip has a fixed 28-pixel row, and the bordered panel fills the rest of
            // the block.
            block.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            block.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            block.Controls.Add(strip, 0, 0);
            block.Controls.Add(roundedBorderPanel, 0, 1);
            // The same handler outlines the details table and each of the three blocks.
            block.Paint += new PaintEventHandler(this.block_Paint);
            return block;
        }

        /// <summary>
        /// Outlines a block as VMGUIControl does, one pixel in from the far edges.
        /// </summary>
        private void block_Paint(object sender, PaintEventArgs e)
        {
            Control block = (Control)sender;
            // DrawRectangle covers width + 1 by height + 1 pixels. Subtracting 1 keeps the right
            // and bottom lines inside the client area, where they can be seen.
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen,
                                     block.ClientRectangle.X, block.ClientRectangle.Y,
                                     block.ClientRectangle.Width - 1, block.ClientRectangle.Height - 1);
        }

        /// <summary>
        /// The sender is the Hashtable of HostDetails to HostMetrics that WorkerThread collected.
        /// An entry without general or performance data leaves the figures as they were.
        /// </summary>
        public void populateHostDetails(object sender, EventArgs e)
        {
            // The cast needs a Hashtable whose values are all HostMetrics. Its keys are not read
            // here.
            Hashtable hostconsolidateddata = (Hashtable)sender;
            // Every entry that has both parts overwrites the same labels. With several such
            // entries, the last one the enumeration reaches is the one left on screen.
            foreach (DictionaryEntry entry in hostconsolidateddata)
            {
                HostMetrics temp = (HostMetrics)entry.Value;
                HostGeneralInfo generaldata = temp.HOSTGENERALDATA;
                HostPerformanceMetrics performancedata = temp.HOSTPERFORMANCEDATA;
                // An entry missing either part is skipped whole, so no figure is updated from half
                // the data.
                if (!(generaldata == null || performancedata == null))
                {
                    label_hostnameres.Text = generaldata.HOSTNAME;
                    label_ipres.Text = generaldata.IP;
                    label_uuidres.Text = generaldata.UUID;
                    label_versionres.Text = generaldata.VERSION;
                    label_vmcountres.Text = generaldata.VMCOUNT.ToString();
                    label_cpucountres.Text = generaldata.CPUCOUNT.ToString();
                    // CPUCOUNT is shown twice: bare in the details block, and with " CPU(s)" in
                    // the CPU strip.
                    label_cpucount.Text = generaldata.CPUCOUNT.ToString() + " CPU(s)";
                    performanceUsageGraphicControl_cpu.Usage = performancedata.CPUUSAGE;
                    roundedBorderLabel_cpuutilizationres.Text = performancedata.CPUUSAGE.ToString();
                    performanceUsageGraphicControl_memory.Usage = performancedata.MEMORYUSAGE;
                    roundedBorderLabel_memutilizationres.Text = performancedata.MEMORYUSAGE.ToString();
                    label_totalmemoryres.Text = performancedata.TOTALMEMORY.ToString() + " MB in Total";
                    roundedBorderLabel_freememres.Text = performancedata.FREEMEMORY.ToString() + " MB Free";
                    label_intfcount.Text = performancedata.INTERFACES.ToString() + " Interface(s)";
                    roundedBorderLabel_ntwrxres.Text = performancedata.NTWREAD.ToString();
                    roundedBorderLabel_ntwtxres.Text = performancedata.NTWWRITE.ToString();
                }
            }
            // Set even when the host gave no data, or BeforeSelect would cancel every later click.
            Constants.ispopulated = true;
        }

        /// <summary>
        /// Called on the polling thread; the work is queued to the UI thread as in
        /// VMGUIControl.VMData_collectionCompleted.
        /// </summary>
        public void hostData_collectionCompleted(Hashtable hostHash)
        {
            try
            {
                // InvokeRequired is true off the UI thread. BeginInvoke then queues
                // populateHostDetails on the UI thread and returns without waiting, so the polling
                // thread does not wait for the labels to redraw.
                if (InvokeRequired)
                {
                    // The array matches the EventHandler parameters, so hostHash arrives as sender
                    // and EventArgs.Empty as e.
                    object[] controlArguments = new object[] { hostHash, EventArgs.Empty };
                    BeginInvoke(new EventHandler(populateHostDetails), controlArguments);
                    return;
                }
                // On the UI thread already, so the panel is filled before this method returns.
                populateHostDetails(hostHash, EventArgs.Empty);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Restores the texts that InitializeComponent set, including the padded " 0 Interface(s) "
        /// and the empty CPU strip figure, and sets both gauges' Usage to 0. It leaves
        /// Constants.ispopulated as it is. Unlike hostData_collectionCompleted it does no Invoke,
        /// so it must be called on the UI thread.
        /// </summary>
        public void clearHostData()
        {
            label_hostnameres.Text = "";
            label_ipres.Text = "";
            label_uuidres.Text = "";
            label_versionres.Text = "";
            label_vmcountres.Text = "";
            label_cpucountres.Text = "";
            label_cpucount.Text = "";
            performanceUsageGraphicControl_cpu.Usage = 0.0;
            roundedBorderLabel_cpuutilizationres.Text = "0";
            performanceUsageGraphicControl_memory.Usage = 0.0;
            roundedBorderLabel_memutilizationres.Text = "0";
            label_totalmemoryres.Text = "0 MB in Total";
            roundedBorderLabel_freememres.Text = "0 MB Free";
            label_intfcount.Text = " 0 Interface(s) ";
            roundedBorderLabel_ntwrxres.Text = "0";
            roundedBorderLabel_ntwtxres.Text = "0";
        }
    }
}
