/*
 * Draws a small usage meter. Setting Usage refreshes the percent label and invalidates the panels,
 * and the Paint handler of panel_graph then picks a colour by threshold and stacks paired bars
 * upward in proportion to the value.
 */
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
                // The value is not clamped, and the label shows it raw, such as "42.5%".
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
            // Under 60 is green, 60 to 70 yellow, 70 to 85 orange and above 85 red. Exactly 70
            // ends up orange because the second test overrides the first.
            Color color = normalColor;
            if (usage >= cautionThreshold && usage <= warningThreshold)
                color = cautionColor;
            if (usage >= warningThreshold && usage <= criticalThreshold)
                color = warningColor;
            else if (usage > criticalThreshold)
                color = criticalColor;

            //Setting the lowest colored box's y.
            int barY = panel_graph.Height - 2;
            //Calculating the number of colored box.
            double barCount = usage / 6.67;
            // A nonzero value below one step still shows one bar. Otherwise 50 gives 7.5, so the
            // loop draws 8 bars.
            if (usage > 0 && usage < 6.67)
            {
                barCount = 1;
            }
            //Drawing the graph.
            using (SolidBrush brush = new SolidBrush(color))
            for (int i = 0; i < barCount; i++)
            {
                // Each bar is one pixel high and the next sits two pixels above it, so a usage of
                // 100 draws 15 bars upward from y 28 in the 30-pixel panel.
                g.FillRectangle(brush, 2, barY, panel_graph.Width / 2 - 2, 1);
                g.FillRectangle(brush, 2 + panel_graph.Width / 2, barY, panel_graph.Width / 2 - 2, 1);
                barY -= 2;
            }
        }
    }
}
