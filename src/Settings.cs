/*
 * Defines a borderless settings dialog that collects a host, port, user name and password and
 * checks them before closing. The caller shows the form, then reads isCancelled() to tell a cancel
 * from a successful connect, and reads getHostList() for the entered values. connect_Click runs
 * the checks in order: host is present, host resolves, host is reachable, port and user name are
 * present, an empty password is confirmed, and the port passes validation. Only then does it try a
 * connection through DataFetcher. Because the form has no title bar, a mouse press on the top
 * strip is passed to Windows as a caption press so the window can be dragged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace XenHealthMonitor
{
    /// <summary>
    /// Dialog with a hand-drawn title strip, Help and Close glyphs, and Connect and Cancel buttons
    /// whose images change with mouse state.
    /// </summary>
    public class Settings : Form
    {

        /// <summary>
        /// Win32 SendMessage, used only to post a fake non-client mouse press in
        /// tableLayoutPanel_top_MouseDown.
        /// </summary>
        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        /// <summary>
        /// Message and hit-test codes for that press: a left-button press reported as landing on
        /// the caption, which makes Windows start a native window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Ends any mouse capture the form holds so Windows can take over the drag.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Disposes the component container, which owns toolTip1, before the base form releases its
        /// controls.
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
        /// Builds the control tree: a two-row outer table holds the title strip and the details
        /// panel. The parameters table has four columns (spacer, label, colon, text box) and its
        /// rows 1 to 4 hold host, port, user name and password. Port starts as "80" with the
        /// numerical text type, and the password box masks input with '*'. Both the Cancel button
        /// and the Close glyph are wired to cancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.tableLayoutPanel_settings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_details = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_connect = new System.Windows.Forms.Button();
            this.tableLayoutPanel_parameters = new System.Windows.Forms.TableLayoutPanel();
            this.label_host = new System.Windows.Forms.Label();
            this.label_port = new System.Windows.Forms.Label();
            this.label_username = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_host = new XenHealthMonitor.TextBoxControl();
            this.textBox_port = new XenHealthMonitor.TextBoxControl();
            this.textBox_username = new XenHealthMonitor.TextBoxControl();
            this.textBox_password = new XenHealthMonitor.TextBoxControl();
            this.roundedBorderTableLayoutPanel_top = new XenHealthMonitor.RoundedBorderTableLayoutPanel();
            this.tableLayoutPanel_topbuttons = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.pictureBox_help = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_settings.SuspendLayout();
            this.tableLayoutPanel_details.SuspendLayout();
            this.tableLayoutPanel_buttons.SuspendLayout();
            this.tableLayoutPanel_parameters.SuspendLayout();
            this.roundedBorderTableLayoutPanel_top.SuspendLayout();
            this.tableLayoutPanel_topbuttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_settings
            // 
            this.tableLayoutPanel_settings.BackColor = System.Drawing.Color.LightSlateGray;
            this.tableLayoutPanel_settings.ColumnCount = 1;
            this.tableLayoutPanel_settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_settings.Controls.Add(this.tableLayoutPanel_details, 0, 1);
            this.tableLayoutPanel_settings.Controls.Add(this.roundedBorderTableLayoutPanel_top, 0, 0);
            this.tableLayoutPanel_settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_settings.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_settings.Name = "tableLayoutPanel_settings";
            this.tableLayoutPanel_settings.RowCount = 2;
            this.tableLayoutPanel_settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel_settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87F));
            this.tableLayoutPanel_settings.Size = new System.Drawing.Size(318, 200);
            this.tableLayoutPanel_settings.TabIndex = 0;
            // 
            // tableLayoutPanel_details
            // 
            this.tableLayoutPanel_details.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(181)))), ((int)(((byte)(190)))));
            this.tableLayoutPanel_details.ColumnCount = 1;
            this.tableLayoutPanel_details.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_details.Controls.Add(this.tableLayoutPanel_buttons, 0, 1);
            this.tableLayoutPanel_details.Controls.Add(this.tableLayoutPanel_parameters, 0, 0);
            this.tableLayoutPanel_details.Location = new System.Drawing.Point(1, 26);
            this.tableLayoutPanel_details.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.tableLayoutPanel_details.Name = "tableLayoutPanel_details";
            this.tableLayoutPanel_details.RowCount = 2;
            this.tableLayoutPanel_details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel_details.Size = new System.Drawing.Size(316, 173);
            this.tableLayoutPanel_details.TabIndex = 1;
            this.tableLayoutPanel_details.Paint += tableLayoutPanel_details_Paint;
            // 
            // tableLayoutPanel_buttons
            // 
            this.tableLayoutPanel_buttons.ColumnCount = 2;
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.23077F));
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.76923F));
            this.tableLayoutPanel_buttons.Controls.Add(this.button_cancel, 1, 0);
            this.tableLayoutPanel_buttons.Controls.Add(this.button_connect, 0, 0);
            this.tableLayoutPanel_buttons.Location = new System.Drawing.Point(3, 135);
            this.tableLayoutPanel_buttons.Name = "tableLayoutPanel_buttons";
            this.tableLayoutPanel_buttons.RowCount = 1;
            this.tableLayoutPanel_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_buttons.Size = new System.Drawing.Size(310, 34);
            this.tableLayoutPanel_buttons.TabIndex = 0;
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_cancel.BackgroundImage = global::XenHealthMonitor.Properties.Resources.cancel_default;
            this.button_cancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_cancel.FlatAppearance.BorderSize = 0;
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button_cancel.Location = new System.Drawing.Point(217, 5);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(71, 23);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.UseCompatibleTextRendering = true;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.MouseLeave += pictureBox_cancel_MouseLeave;
            this.button_cancel.Click += cancel_Click;
            this.button_cancel.MouseDown += pictureBox_cancel_MouseDown;
            this.button_cancel.MouseHover += pictureBox_cancel_MouseHover;
            this.button_cancel.MouseUp += pictureBox_cancel_MouseUp;
            // 
            // button_connect
            // 
            this.button_connect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_connect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_default;
            this.button_connect.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_connect.FlatAppearance.BorderSize = 0;
            this.button_connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_connect.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button_connect.Location = new System.Drawing.Point(140, 5);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(71, 23);
            this.button_connect.TabIndex = 1;
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.UseCompatibleTextRendering = true;
            this.button_connect.MouseLeave += pictureBox_connect_MouseLeave;
            this.button_connect.Click += connect_Click;
            this.button_connect.MouseDown += pictureBox_connect_MouseDown;
            this.button_connect.MouseHover += pictureBox_connect_MouseHover;
            this.button_connect.MouseUp += pictureBox_connect_MouseUp;
            // 
            // tableLayoutPanel_parameters
            // 
            this.tableLayoutPanel_parameters.ColumnCount = 4;
            this.tableLayoutPanel_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 182F));
            this.tableLayoutPanel_parameters.Controls.Add(this.label_host, 1, 1);
            this.tableLayoutPanel_parameters.Controls.Add(this.label_port, 1, 2);
            this.tableLayoutPanel_parameters.Controls.Add(this.label_username, 1, 3);
            this.tableLayoutPanel_parameters.Controls.Add(this.label_password, 1, 4);
            this.tableLayoutPanel_parameters.Controls.Add(this.label2, 2, 2);
            this.tableLayoutPanel_parameters.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel_parameters.Controls.Add(this.label1, 2, 3);
            this.tableLayoutPanel_parameters.Controls.Add(this.label4, 2, 4);
            this.tableLayoutPanel_parameters.Controls.Add(this.textBox_host, 3, 1);
            this.tableLayoutPanel_parameters.Controls.Add(this.textBox_port, 3, 2);
            this.tableLayoutPanel_parameters.Controls.Add(this.textBox_username, 3, 3);
            this.tableLayoutPanel_parameters.Controls.Add(this.textBox_password, 3, 4);
            this.tableLayoutPanel_parameters.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_parameters.Name = "tableLayoutPanel_parameters";
            this.tableLayoutPanel_parameters.RowCount = 5;
            this.tableLayoutPanel_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.05263F));
            this.tableLayoutPanel_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.94736F));
            this.tableLayoutPanel_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel_parameters.Size = new System.Drawing.Size(310, 126);
            this.tableLayoutPanel_parameters.TabIndex = 1;
            // 
            // label_host
            // 
            this.label_host.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_host.AutoSize = true;
            this.label_host.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_host.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_host.Location = new System.Drawing.Point(16, 11);
            this.label_host.Name = "label_host";
            this.label_host.Size = new System.Drawing.Size(48, 18);
            this.label_host.TabIndex = 1;
            this.label_host.Text = "Host/IP";
            this.label_host.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_port
            // 
            this.label_port.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_port.AutoSize = true;
            this.label_port.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_port.Location = new System.Drawing.Point(16, 39);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(32, 18);
            this.label_port.TabIndex = 2;
            this.label_port.Text = "Port";
            // 
            // label_username
            // 
            this.label_username.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_username.AutoSize = true;
            this.label_username.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_username.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_username.Location = new System.Drawing.Point(16, 69);
            this.label_username.Name = "label_username";
            this.label_username.Size = new System.Drawing.Size(64, 18);
            this.label_username.TabIndex = 3;
            this.label_username.Text = "UserName";
            // 
            // label_password
            // 
            this.label_password.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_password.AutoSize = true;
            this.label_password.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_password.Location = new System.Drawing.Point(16, 101);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(60, 18);
            this.label_password.TabIndex = 4;
            this.label_password.Text = "Password";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(110, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = ":";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(110, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = ":";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(110, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = ":";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(110, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = ":";
            // 
            // textBox_host
            // 
            this.textBox_host.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox_host.BorderColor = System.Drawing.Color.Gray;
            this.textBox_host.Location = new System.Drawing.Point(139, 10);
            this.textBox_host.Name = "textBox_host";
            this.textBox_host.PasswordChar = '\0';
            this.textBox_host.ReadOnly = false;
            this.textBox_host.Size = new System.Drawing.Size(160, 20);
            this.textBox_host.TabIndex = 9;
            this.textBox_host.TextBoxText = "";
            this.textBox_host.TextType = "Normal";
            this.textBox_host.ValueName = "value";
            // 
            // textBox_port
            // 
            this.textBox_port.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox_port.BorderColor = System.Drawing.Color.Gray;
            this.textBox_port.Location = new System.Drawing.Point(139, 37);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.PasswordChar = '\0';
            this.textBox_port.ReadOnly = false;
            this.textBox_port.Size = new System.Drawing.Size(160, 21);
            this.textBox_port.TabIndex = 10;
            this.textBox_port.TextBoxText = "80";
            this.textBox_port.TextType = "Numerical";
            this.textBox_port.ValueName = "port";
            // 
            // textBox_username
            // 
            this.textBox_username.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox_username.BorderColor = System.Drawing.Color.Gray;
            this.textBox_username.Location = new System.Drawing.Point(139, 68);
            this.textBox_username.Name = "textBox_username";
            this.textBox_username.PasswordChar = '\0';
            this.textBox_username.ReadOnly = false;
            this.textBox_username.Size = new System.Drawing.Size(160, 21);
            this.textBox_username.TabIndex = 11;
            this.textBox_username.TextBoxText = "";
            this.textBox_username.TextType = "Normal";
            this.textBox_username.ValueName = "value";
            // 
            // textBox_password
            // 
            this.textBox_password.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox_password.BorderColor = System.Drawing.Color.Gray;
            this.textBox_password.Location = new System.Drawing.Point(139, 99);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.ReadOnly = false;
            this.textBox_password.Size = new System.Drawing.Size(160, 21);
            this.textBox_password.TabIndex = 12;
            this.textBox_password.TextBoxText = "";
            this.textBox_password.TextType = "Normal";
            this.textBox_password.ValueName = "value";
            // 
            // roundedBorderTableLayoutPanel_top
            // 
            this.roundedBorderTableLayoutPanel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.roundedBorderTableLayoutPanel_top.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.roundedBorderTableLayoutPanel_top.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel_top.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.70886F));
            this.roundedBorderTableLayoutPanel_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.29114F));
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.tableLayoutPanel_topbuttons, 1, 0);
            this.roundedBorderTableLayoutPanel_top.Controls.Add(this.label_title, 0, 0);
            this.roundedBorderTableLayoutPanel_top.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel_top.GradientModeEnabled = true;
            this.roundedBorderTableLayoutPanel_top.Location = new System.Drawing.Point(1, 1);
            this.roundedBorderTableLayoutPanel_top.Margin = new System.Windows.Forms.Padding(1);
            this.roundedBorderTableLayoutPanel_top.Name = "roundedBorderTableLayoutPanel_top";
            this.roundedBorderTableLayoutPanel_top.RowCount = 1;
            this.roundedBorderTableLayoutPanel_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roundedBorderTableLayoutPanel_top.Size = new System.Drawing.Size(316, 24);
            this.roundedBorderTableLayoutPanel_top.TabIndex = 2;
            this.roundedBorderTableLayoutPanel_top.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.roundedBorderTableLayoutPanel_top.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel_top.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel_top.TopRightRound = false;
            this.roundedBorderTableLayoutPanel_top.MouseDown += tableLayoutPanel_top_MouseDown;
            // 
            // tableLayoutPanel_topbuttons
            // 
            this.tableLayoutPanel_topbuttons.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel_topbuttons.ColumnCount = 2;
            this.tableLayoutPanel_topbuttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_topbuttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_topbuttons.Controls.Add(this.pictureBox_close, 1, 0);
            this.tableLayoutPanel_topbuttons.Controls.Add(this.pictureBox_help, 0, 0);
            this.tableLayoutPanel_topbuttons.Location = new System.Drawing.Point(279, 2);
            this.tableLayoutPanel_topbuttons.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_topbuttons.Name = "tableLayoutPanel_topbuttons";
            this.tableLayoutPanel_topbuttons.RowCount = 1;
            this.tableLayoutPanel_topbuttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_topbuttons.Size = new System.Drawing.Size(35, 20);
            this.tableLayoutPanel_topbuttons.TabIndex = 1;
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.setting_close_default1;
            this.pictureBox_close.Location = new System.Drawing.Point(17, 0);
            this.pictureBox_close.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(18, 20);
            this.pictureBox_close.TabIndex = 1;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.MouseLeave += pictureBox_close_MouseLeave;
            this.pictureBox_close.Click += cancel_Click;
            this.pictureBox_close.MouseDown += pictureBox_close_MouseDown;
            this.pictureBox_close.MouseHover += pictureBox_close_MouseHover;
            this.pictureBox_close.MouseUp += pictureBox_close_MouseUp;
            // 
            // pictureBox_help
            // 
            this.pictureBox_help.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.setting_help_default1;
            this.pictureBox_help.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_help.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_help.Name = "pictureBox_help";
            this.pictureBox_help.Size = new System.Drawing.Size(17, 20);
            this.pictureBox_help.TabIndex = 0;
            this.pictureBox_help.TabStop = false;
            this.pictureBox_help.MouseLeave += pictureBox_help_MouseLeave;
            this.pictureBox_help.Click += pictureBox_help_Click;
            this.pictureBox_help.MouseDown += pictureBox_help_MouseDown;
            this.pictureBox_help.MouseHover += pictureBox_help_MouseHover;
            this.pictureBox_help.MouseUp += pictureBox_help_MouseUp;
            // 
            // label_title
            // 
            this.label_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_title.AutoSize = true;
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_title.Location = new System.Drawing.Point(3, 3);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(57, 18);
            this.label_title.TabIndex = 2;
            this.label_title.Text = "Settings";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(318, 200);
            this.Controls.Add(this.tableLayoutPanel_settings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.tableLayoutPanel_settings.ResumeLayout(false);
            this.tableLayoutPanel_details.ResumeLayout(false);
            this.tableLayoutPanel_buttons.ResumeLayout(false);
            this.tableLayoutPanel_parameters.ResumeLayout(false);
            this.tableLayoutPanel_parameters.PerformLayout();
            this.roundedBorderTableLayoutPanel_top.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel_top.PerformLayout();
            this.tableLayoutPanel_topbuttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set only by cancel_Click. A successful connect closes the form with this still false,
        /// which is how the caller tells the two exits apart.
        /// </summary>
        private bool isCancel = false;
        /// <summary>
        /// InitializeComponent must run first, because every later line uses controls it creates.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            tableLayoutPanel_details.BackColor = Constants.settingsBackGroundColor;
            // Gives the host box initial focus so typing can start at once.
            textBox_host.Select();
            toolTip1.SetToolTip(pictureBox_help, " Help ");
            toolTip1.SetToolTip(pictureBox_close, " Close ");
            // Pressing Enter in any of the four boxes runs the same checks as clicking Connect.
            textBox_host.enterPressedEvent += connect_Click;
            textBox_port.enterPressedEvent += connect_Click;
            textBox_username.enterPressedEvent += connect_Click;
            textBox_password.enterPressedEvent += connect_Click;
        }

        private void tableLayoutPanel_details_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared by the Cancel button and the Close glyph, so both exits are reported as
        /// cancelled.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            isCancel = true;
            Close();
        }

        public bool isCancelled()
        {
            return isCancel;
        }

        /// <summary>
        /// Empties all four fields, for example before the form is shown again.
        /// </summary>
        public void clearValues()
        {
            textBox_host.Text = "";
            textBox_password.Text = "";
            textBox_port.Text = "";
            textBox_username.Text = "";
        }

        /// <summary>
        /// Each failed check shows a message, focuses and selects the offending box, and leaves the
        /// form open. The form closes only after DataFetcher reports success.
        /// </summary>
        private void connect_Click(object sender, EventArgs e)
        {
            String IP = null;
            if (textBox_host.TextBoxText == "")
            {
                MyMessageBox.ShowBox(" Please enter valid Host / IP ", Constants.warningMsg, global::XenHealthMonitor.Properties.Resources.Warning_icon, false);
                textBox_host.Focus();
                textBox_host.textSelect();
            }
            else
            {
                try
                {
                    // Resolves the trimmed host text to an address. Any exception thrown by the
                    // lookup or by the reachability test lands in the catch and is reported as an
                    // unknown host.
                    IP = GeneralUtil.getAddress(textBox_host.TextBoxText.Trim());
                    if (!GeneralUtil.isHostReachable(IP))
                    {
                        MyMessageBox.ShowBox(" Host is not Reachable ", Constants.errorMsg, global::XenHealthMonitor.Properties.Resources.Error, false);
                        textBox_host.Focus();
                        textBox_host.textSelect();
                        return;
                    }
                }
                catch (Exception)
                {
                    MyMessageBox.ShowBox(" No Such Host is Present ", Constants.errorMsg, global::XenHealthMonitor.Properties.Resources.Error, false);
                    textBox_host.Focus();
                    textBox_host.textSelect();
                    return;
                }

                // The port and user name checks run only after the host has resolved and proved
                // reachable, so a bad host is always reported first.
                if (textBox_port.TextBoxText == "")
                {
                    MyMessageBox.ShowBox(" Please Enter Valid Port ", Constants.warningMsg, global::XenHealthMonitor.Properties.Resources.Warning_icon, false);
                    textBox_port.Focus();
                    textBox_port.textSelect();
                }
                else if (textBox_username.TextBoxText == "")
                {
                    MyMessageBox.ShowBox(" Please Enter Valid UserName ", Constants.warningMsg, global::XenHealthMonitor.Properties.Resources.Warning_icon, false);
                    textBox_username.Focus();
                    textBox_username.textSelect();
                }
                else
                {
                    // An empty password is allowed if the user confirms it. Declining returns
                    // focus to the password box.
                    if (textBox_password.TextBoxText == "")
                    {
                        MyMessageBox.ShowBox(" Password is Empty ,Do you want to continue ? ", Constants.warningMsg, global::XenHealthMonitor.Properties.Resources.Warning_icon, true, true);
                        if (!MyMessageBox.OK)
                        {
                            textBox_password.Focus();
                            textBox_password.textSelect();
                            return;
                        }
                    }
                    // Turns on numeric validation for the port box before validating it, so a
                    // non-numeric port stops here before Convert.ToInt32 below would see it.
                    textBox_port.TextValidation = true;
                    if (!textBox_port.ValidateChildren())
                    {
                        return;
                    }
                    // All four values are passed trimmed; IP is the resolved address, not the raw
                    // host text.
                    if (!DataFetcher.getInstance().isConnectionSucess(IP,
                      Convert.ToInt32(textBox_port.TextBoxText.Trim()), textBox_username.TextBoxText.Trim(),
                      textBox_password.TextBoxText.Trim()))
                    {
                        textBox_username.Focus();
                        textBox_username.textSelect();
                        // Restores the default Connect image, which the mouse handlers may have
                        // left in the pressed or hover state.
                        button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_default;
                    }
                    else Close();
                }
            }
        }

        /// <summary>
        /// Returns a single-entry table keyed by the trimmed host text. It reads the boxes again,
        /// so it reflects whatever they hold when called. Convert.ToInt32 throws if the port text
        /// is empty or not numeric.
        /// </summary>
        public Hashtable getHostList()
        {
            Hashtable hostList = new Hashtable();
            HostDetails hostObj = new HostDetails();
            hostObj.HOSTNAME = textBox_host.TextBoxText.Trim();
            hostObj.PORT = Convert.ToInt32(textBox_port.TextBoxText.Trim());
            hostObj.USERNAME = textBox_username.TextBoxText.Trim();
            hostObj.PASSWORD = textBox_password.TextBoxText.Trim();
            hostList.Add(hostObj.HOSTNAME, hostObj);
            return hostList;
        }

        /// <summary>
        /// Lets the user drag the borderless form by its title strip.
        /// </summary>
        private void tableLayoutPanel_top_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press inside the strip's height starts a drag; other buttons are
            // ignored.
            if (e.Button == MouseButtons.Left && e.Y <= roundedBorderTableLayoutPanel_top.Height)
            {
                Settings.ReleaseCapture();
                // After ReleaseCapture, this makes Windows treat the press as a title-bar press
                // and run its own move loop until the button is released.
                Settings.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                // Repaints the form and its children once the move ends.
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Each clickable control cycles through three images: hover and mouse-up show the "rover"
        /// image, mouse-down shows the "click" image, and leave restores the default. The same
        /// pattern repeats for Connect, Cancel, Help and Close.
        /// </summary>
        private void pictureBox_connect_MouseDown(object sender, MouseEventArgs e)
        {
            button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_click;
        }

        private void pictureBox_connect_MouseHover(object sender, EventArgs e)
        {
            button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_rover;
        }

        private void pictureBox_connect_MouseLeave(object sender, EventArgs e)
        {
            button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_default;
        }

        private void pictureBox_connect_MouseUp(object sender, MouseEventArgs e)
        {
            button_connect.BackgroundImage = global::XenHealthMonitor.Properties.Resources.connect_rover;
        }

        /// <summary>
        /// Cancel button images, following the same hover, down, up and leave pattern as Connect.
        /// </summary>
        private void pictureBox_cancel_MouseDown(object sender, MouseEventArgs e)
        {
            button_cancel.BackgroundImage = global::XenHealthMonitor.Properties.Resources.cancel_click;
        }

        private void pictureBox_cancel_MouseHover(object sender, EventArgs e)
        {
            button_cancel.BackgroundImage = global::XenHealthMonitor.Properties.Resources.cancel_rover;
        }

        private void pictureBox_cancel_MouseLeave(object sender, EventArgs e)
        {
            button_cancel.BackgroundImage = global::XenHealthMonitor.Properties.Resources.cancel_default;
        }

        private void pictureBox_cancel_MouseUp(object sender, MouseEventArgs e)
        {
            button_cancel.BackgroundImage = global::XenHealthMonitor.Properties.Resources.cancel_rover;
        }

        /// <summary>
        /// Help glyph images; this glyph is a PictureBox, so its Image changes rather than a
        /// BackgroundImage.
        /// </summary>
        private void pictureBox_help_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.setting_help_click1;
        }

        private void pictureBox_help_MouseHover(object sender, EventArgs e)
        {
            pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.setting_help_rover1;
        }

        private void pictureBox_help_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.setting_help_default1;
        }

        private void pictureBox_help_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_help.Image = global::XenHealthMonitor.Properties.Resources.setting_help_rover1;
        }

        /// <summary>
        /// Close glyph images, following the same hover, down, up and leave pattern.
        /// </summary>
        private void pictureBox_close_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.setting_close_click1;
        }

        private void pictureBox_close_MouseHover(object sender, EventArgs e)
        {
            pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.setting_close_rover1;
        }

        private void pictureBox_close_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.setting_close_default1;
        }

        private void pictureBox_close_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_close.Image = global::XenHealthMonitor.Properties.Resources.setting_close_rover1;
        }

        /// <summary>
        /// Opens the help page with the system's default handler for the address.
        /// </summary>
        private void pictureBox_help_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.tools-vendor.example/free-xenserver-health-monitor/documents.html?plink=xhm");
            }
            catch (Exception)
            {
                // Any failure to launch the browser is reported in a warning box instead of
                // propagating.
                MyMessageBox.ShowBox("Error while browsing\n Please send your support to free-tools@tools-vendor.example", "Warning", XenHealthMonitor.Properties.Resources.Warning_icon, false);
            }
        }

        /// <summary>
        /// Control fields created in InitializeComponent; label1 to label4 are the colon separators
        /// in the parameters table.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_details;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_buttons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_parameters;
        private System.Windows.Forms.Label label_host;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.Label label_username;
        private System.Windows.Forms.Label label_password;
        private TextBoxControl textBox_host;
        private TextBoxControl textBox_port;
        private TextBoxControl textBox_username;
        private TextBoxControl textBox_password;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel_top;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_topbuttons;
        private System.Windows.Forms.PictureBox pictureBox_help;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Button button_cancel;
        private ToolTip toolTip1;
    }
}
