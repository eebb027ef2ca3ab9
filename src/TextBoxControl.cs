using System;
using System.Drawing;
using System.Windows.Forms;

namespace XenHealthMonitor
{
    /// <summary>
    /// A text box inside a one-pixel BorderColor border. Enter raises enterPressedEvent. While
    /// TextValidation is on, a Numerical box whose text is not a whole number shows its own message
    /// naming ValueName when ValidateChildren() is called, which then returns false.
    /// </summary>
    public class TextBoxControl : UserControl
    {
        private TextBox textBox;
        private Color borderColor = Color.Gray;
        private String textType = "Normal";
        private String valueName = "value";
        private bool textValidation = false;

        public event EventHandler enterPressedEvent;

        public TextBoxControl()
        {
            textBox = new TextBox();
            textBox.BorderStyle = BorderStyle.None;
            textBox.Location = new Point(3, 3);
            textBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            textBox.KeyDown += textBox_KeyDown;
            this.BackColor = Color.White;
            this.Controls.Add(textBox);
        }

        public Color BorderColor
        {
            set { this.borderColor = value; Invalidate(); }
            get { return this.borderColor; }
        }

        public String TextBoxText
        {
            set { textBox.Text = value; }
            get { return textBox.Text; }
        }

        public char PasswordChar
        {
            set { textBox.PasswordChar = value; }
            get { return textBox.PasswordChar; }
        }

        public bool ReadOnly
        {
            set { textBox.ReadOnly = value; }
            get { return textBox.ReadOnly; }
        }

        /// <summary>
        /// "Normal" or "Numerical".
        /// </summary>
        public String TextType
        {
            set { this.textType = value; }
            get { return this.textType; }
        }

        /// <summary>
        /// The name of the value the box holds, used in its validation message.
        /// </summary>
        public String ValueName
        {
            set { this.valueName = value; }
            get { return this.valueName; }
        }

        public bool TextValidation
        {
            set { this.textValidation = value; }
            get { return this.textValidation; }
        }

        /// <summary>
        /// Focuses the text and selects all of it.
        /// </summary>
        public void textSelect()
        {
            textBox.Focus();
            textBox.SelectAll();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            textBox.Width = this.Width - 6;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (enterPressedEvent != null)
                    enterPressedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The box is checked here, when its owner asks, and not each time focus leaves it.
        /// </summary>
        public override bool ValidateChildren()
        {
            if (textValidation && textType == "Numerical")
            {
                try
                {
                    Convert.ToInt32(textBox.Text);
                }
                catch (Exception)
                {
                    MyMessageBox.ShowBox(" Please enter a valid " + valueName + " ", Constants.warningMsg, Properties.Resources.Warning_icon, false);
                    return false;
                }
            }
            return base.ValidateChildren();
        }
    }
}
