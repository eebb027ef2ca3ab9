/*
 * Shows a modal, borderless message box built in code and reports the answer through the static OK
 * field. ShowBox builds the form, fills in title, icon and text, and hides Cancel for plain
 * notices. It then blocks in ShowDialog. Both buttons carry a DialogResult, so a click on either
 * closes the box and sets the result that becomes OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XenHealthMonitor
{
    /// <summary>
    /// Modal message box in the style of the other forms: borderless, with a title band, an icon
    /// and the text. A notice has OK only; a question has OK and Cancel, and the answer is left in
    /// OK once the box closes.
    /// </summary>
    public class MyMessageBox : Form
    {
        /// <summary>
        /// True when the last box shown was closed with OK.
        /// </summary>
        public static bool OK = false;

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_top;
        private Label label_title;
        private TableLayoutPanel tableLayoutPanel_body;
        private PictureBox pictureBox_icon;
        private Label label_text;
        private FlowLayoutPanel flowLayoutPanel_buttons;
        private Button button_ok;
        private Button button_cancel;

        /// <summary>
        /// Shows the box and waits until it is closed. question adds a Cancel button; cancelDefault
        /// makes Cancel the button that Enter presses.
        /// </summary>
        public static void ShowBox(String text, String title, Image icon, bool question, bool cancelDefault = false)
        {
            // ShowDialog does not dispose a form when it closes, so the using block does.
            using (MyMessageBox box = new MyMessageBox(text, title, icon, question))
            {
                if (cancelDefault)
                    box.AcceptButton = box.button_cancel;
                // OK is shared by every box and overwritten on each call, so read it right after
                // ShowBox returns.
                OK = box.ShowDialog() == DialogResult.OK;
            }
        }

        private MyMessageBox(String text, String title, Image icon, bool question)
        {
            InitializeComponent();
            this.Text = title;
            label_title.Text = title;
            pictureBox_icon.Image = icon;
            label_text.Text = text;
            // Only a question shows Cancel. A notice then offers OK alone.
            button_cancel.Visible = question;
        }

        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel_top = new RoundedBorderTableLayoutPanel();
            this.label_title = new Label();
            this.tableLayoutPanel_body = new TableLayoutPanel();
            this.pictureBox_icon = new PictureBox();
            this.label_text = new Label();
            this.flowLayoutPanel_buttons = new FlowLayoutPanel();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            // 
            // roundedBorderTableLayoutPanel_top
            // 
            this.roundedBorderTableLayoutPanel_top.Dock = DockStyle.Top;
            this.roundedBorderTableLayoutPanel_top.Height = 24;
            this.roundedBorderTableLayoutPanel_top.GradientModeEnabled = true;
            this.roundedBorderTableLayoutPanel_top.TopColor = Constants.titleTopColor;
            this.roundedBorderTableLayoutPanel_top.BottomColor = Constants.titlebottomcolor;
            this.roundedBorderTableLayoutPanel_top.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.TopRightRound = false;
            this.roundedBorderTableLayoutPanel_top.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.label_title);
            // 
            // label_title
            // 
            this.label_title.Anchor = AnchorStyles.Left;
            this.label_title.AutoSize = true;
            this.label_title.BackColor = Color.Transparent;
            this.label_title.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold);
            this.label_title.ForeColor = Color.FromArgb(64, 64, 64);
            // 
            // tableLayoutPanel_body
            // 
            this.tableLayoutPanel_body.Dock = DockStyle.Fill;
            this.tableLayoutPanel_body.BackColor = Constants.settingsBackGroundColor;
            this.tableLayoutPanel_body.ColumnCount = 2;
            this.tableLayoutPanel_body.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel_body.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_body.RowCount = 2;
            this.tableLayoutPanel_body.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_body.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel_body.Controls.Add(this.pictureBox_icon, 0, 0);
            this.tableLayoutPanel_body.Controls.Add(this.label_text, 1, 0);
            this.tableLayoutPanel_body.Controls.Add(this.flowLayoutPanel_buttons, 0, 1);
            this.tableLayoutPanel_body.SetColumnSpan(this.flowLayoutPanel_buttons, 2);
            // 
            // pictureBox_icon
            // 
            this.pictureBox_icon.Anchor = AnchorStyles.None;
            this.pictureBox_icon.Size = new Size(32, 32);
            this.pictureBox_icon.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // label_text
            // 
            this.label_text.Dock = DockStyle.Fill;
            this.label_text.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.label_text.ForeColor = Color.FromArgb(64, 64, 64);
            this.label_text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel_buttons
            // 
            this.flowLayoutPanel_buttons.Dock = DockStyle.Fill;
            this.flowLayoutPanel_buttons.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel_buttons.Controls.Add(this.button_cancel);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_ok);
            // 
            // button_ok
            // 
            this.button_ok.BackColor = Color.WhiteSmoke;
            this.button_ok.DialogResult = DialogResult.OK;
            this.button_ok.FlatStyle = FlatStyle.Flat;
            this.button_ok.Text = "OK";
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = Color.WhiteSmoke;
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.FlatStyle = FlatStyle.Flat;
            this.button_cancel.Text = "Cancel";
            // 
            // MyMessageBox
            // 
            this.AcceptButton = this.button_ok;
            this.BackColor = Color.LightSlateGray;
            this.ClientSize = new Size(320, 130);
            this.Controls.Add(this.tableLayoutPanel_body);
            this.Controls.Add(this.roundedBorderTableLayoutPanel_top);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Padding = new Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
