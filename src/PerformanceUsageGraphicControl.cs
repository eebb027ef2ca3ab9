using System;
using System.Windows.Forms;
using System.Drawing;

namespace XenHealthMonitor
{
    public partial class PerformanceUsageGraphicControl : UserControl
    {
        private double usage = 0;
        private Color normalColor = Color.Green;
        private Color warningColor = Color.Orange;
        private Color criticalColor = Color.Red;
        private Color cautionColor = Color.Yellow;
        private short warningThreshold = 70;
        private short criticalThreshold = 85;
        private short cautionThreshold = 60;

        public PerformanceUsageGraphicControl()
        {
            InitializeComponent();
        }

        public double Usage
        {
            get
            {
                return usage;
            }
            set
            {
                usage = value;
                label_usage.Text = Convert.ToString(usage) + "%";
                this.Invalidate(true);
                panel_graph.Invalidate();
                panel_cpu.Invalidate();
            }
        }

        private void panel_graph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color color = normalColor;
            // At exactly 70 both ranges match; the next check wins and gives warning. Below 60
            // stays green, above 85 red.
            if (usage >= cautionThreshold && usage <= warningThreshold)
                color = cautionColor;
            if (usage >= warningThreshold && usage <= criticalThreshold)
                color = warningColor;
            else if (usage > criticalThreshold)
                color = criticalColor;

            //Getting the panel height.
            int panelh = panel_graph.Height;
            //Setting colored box height.
            int height = panelh - 2;
            //Calculating the number of colored box.
            double y = usage / 6.67;
            // Any positive usage draws at least one bar.
            if (usage > 0 && usage < 6.67)
            {
                y = 1;
            }
            //Drawing the graph.
            using (SolidBrush brush = new SolidBrush(color))
            for (int i = 0; i < y; i++)
            {
                // Drawn bottom-up, as two columns split at half the panel width.
                g.FillRectangle(brush, 2, height, panel_graph.Width / 2 - 2, 1);
                g.FillRectangle(brush, 2 + panel_graph.Width / 2, height, panel_graph.Width / 2 - 2, 1);
                height -= 2;
            }
        }
    }
}
