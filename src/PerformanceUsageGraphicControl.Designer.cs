namespace XenHealthMonitor
{
    partial class PerformanceUsageGraphicControl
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
            this.panel_cpucontrol = new System.Windows.Forms.Panel();
            this.panel_cpu = new System.Windows.Forms.Panel();
            this.panel_graph = new System.Windows.Forms.Panel();
            this.label_usage = new System.Windows.Forms.Label();
            this.panel_cpucontrol.SuspendLayout();
            this.panel_cpu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_cpucontrol
            // 
            this.panel_cpucontrol.Controls.Add(this.panel_cpu);
            this.panel_cpucontrol.Location = new System.Drawing.Point(3, 0);
            this.panel_cpucontrol.Name = "panel_cpucontrol";
            this.panel_cpucontrol.Size = new System.Drawing.Size(35, 49);
            this.panel_cpucontrol.TabIndex = 0;
            // 
            // panel_cpu
            // 
            this.panel_cpu.BackColor = System.Drawing.Color.Black;
            this.panel_cpu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_cpu.Controls.Add(this.panel_graph);
            this.panel_cpu.Controls.Add(this.label_usage);
            this.panel_cpu.Location = new System.Drawing.Point(0, 0);
            this.panel_cpu.Margin = new System.Windows.Forms.Padding(0);
            this.panel_cpu.Name = "panel_cpu";
            this.panel_cpu.Size = new System.Drawing.Size(35, 49);
            this.panel_cpu.TabIndex = 3;
            // 
            // panel_graph
            // 
            this.panel_graph.Location = new System.Drawing.Point(1, 3);
            this.panel_graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_graph.Name = "panel_graph";
            this.panel_graph.Size = new System.Drawing.Size(27, 30);
            this.panel_graph.TabIndex = 1;
            this.panel_graph.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_graph_Paint);
            // 
            // label_usage
            // 
            this.label_usage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_usage.AutoSize = true;
            this.label_usage.Font = new System.Drawing.Font("Arial", 6.25F);
            this.label_usage.ForeColor = System.Drawing.Color.LightGreen;
            this.label_usage.Location = new System.Drawing.Point(2, 33);
            this.label_usage.Margin = new System.Windows.Forms.Padding(0);
            this.label_usage.Name = "label_usage";
            this.label_usage.Size = new System.Drawing.Size(21, 12);
            this.label_usage.TabIndex = 0;
            this.label_usage.Text = "0 %";
            // 
            // PerformanceUsageGraphicControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_cpucontrol);
            this.Name = "PerformanceUsageGraphicControl";
            this.Size = new System.Drawing.Size(40, 51);
            this.panel_cpucontrol.ResumeLayout(false);
            this.panel_cpu.ResumeLayout(false);
            this.panel_cpu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_cpucontrol;
        private System.Windows.Forms.Panel panel_cpu;
        private System.Windows.Forms.Panel panel_graph;
        private System.Windows.Forms.Label label_usage;
    }
}
