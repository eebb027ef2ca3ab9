using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XenHealthMonitor.Properties;
using XenAPI;
using System.Diagnostics;

namespace XenHealthMonitor
{
    /// <summary>
    /// main class that has main form properties
    /// </summary>
    public partial class MainForm : Form
    {
        #region member variables
        private IContainer components = null;
        private WorkerThread workerThread = null;
        private TreeViewPopulationThread populationThread = null;
        /// <summary>
        /// This is the number of population callbacks still to come.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// These are the Win32 message and hit-test code that gradientLabel_title_MouseDown sends
        /// to start a window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the Main Form 
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            #region Setting Control Colors
            roundedBorderTableLayoutPanel_top.TopColor    = Constants.titleTopColor;
            roundedBorderTableLayoutPanel_top.BottomColor = Constants.titlebottomcolor;
            tableLayoutPanel_loadingpanel.BackColor       = Constants.mainFormBackGroundColor;
            treeView1.BackColor                           = Constants.treeviewBackGroundColor;
            panel_hosts.BackColor                         = Constants.mainFormBackGroundColor;
            panel_bottom.TopColor                         = Constants.titleTopColor;
            panel_bottom.BottomColor                      = Constants.titlebottomcolor;
            panel_hosts.BottomColor                       = Color.LightGray;
            panel_hosts.TopColor                          = Constants.mainFormBackGroundColor;
            #endregion

            #region GUI controls settings
            // This is enabled again in populateTreeView once the first host has been added.
            pictureBox_refresh.Enabled                    = false;//Button disabled until data collection and Treeview is populated
            toolTip1.SetToolTip(pictureBox_refresh, "Refresh");
            toolTip1.SetToolTip(pictureBox_help, "Help");
            toolTip1.SetToolTip(pictureBox_close, "Close");
            toolTip1.SetToolTip(pictureBox_min, "Minimize");
            toolTip1.SetToolTip(pictureBox_settings, " Settings ");
            // downloadLinkPanel1 and progressBarPanel1 overlap in panel_bottom. Moving one to
            // index 0 puts it on top, and that is how the bottom bar switches between them.
            panel_bottom.Controls.SetChildIndex(downloadLinkPanel1, 0);
            #endregion

            workerThread  = new WorkerThread();
            populationThread = new TreeViewPopulationThread();
            #region Creating and Registering delgate with Thread
            // Handlers are attached here, before MainForm_Shown starts either thread.
            workerThread.hostDataCollectionCompleteEvent    += new WorkerThread.HostDataCollectionCompleted(hostGUIControl1.hostData_collectionCompleted);
            workerThread.vmDataCollectionCompleteEvent      += new WorkerThread.VMDataCollectionCompleted(vmguiControl1.VMData_collectionCompleted);
            workerThread.dataPopulationCompleteEvent        += new WorkerThread.dataPopulationCompleted(dataCollection_Completed);
            populationThread.dataPopulationStartEvent       += new TreeViewPopulationThread.dataPopulationStarted(dataCollection_Started);
            populationThread.treeViewPopulationStartEvent   += new TreeViewPopulationThread.startTreeViewPopulation(treeViewPopulation_started);
            #endregion
        }
        #endregion 

        #region Events and Methods
        /// <summary>
        /// Method to do all Initialization operation when Form is shown
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            //Setting the initial Image for Settings Image
            pictureBox_settings.Image     = Resources.setting_icon_default1;
            GeneralUtil.SettingsFile      = "settings.conf";
            bool isReadFromFile           = GeneralUtil.readHostDetails();
            #region Call Method to read Host list entries from file
            // When there is no saved host list, the splash panel is brought to the front and the
            // user is asked for hosts. Cancelling leaves the splash showing and starts no thread.
            if (!isReadFromFile)
            {
                panel_loadingpanel.Controls.SetChildIndex(loadingPanel1, 0);
                Settings settingForm = new Settings();
                settingForm.ShowDialog();
                if (settingForm.isCancelled())
                {
                    return;
                }

                GeneralUtil.hostList = settingForm.getHostList();
                // The list is saved at once so the next start finds it.
                GeneralUtil.writeToFile(GeneralUtil.hostList);
            }
            #endregion
            // This brings the tree and detail panes in front of the splash panel that shares
            // panel_loadingpanel with them.
            panel_loadingpanel.Controls.SetChildIndex(tableLayoutPanel_loadingpanel, 0);
            Hashtable hostList = GeneralUtil.getHostList();
            // This is set before start so populateTreeView can tell when the last callback has
            // arrived.
            count = hostList.Count;
            #region to Populate the host and VM in the Treeview
            populationThread.setHostList (hostList);
            populationThread.start();
            #endregion
        }
        
        /// <summary>
        /// Method to populate TreeView with Host and VMs
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        public void populateTreeView(object sender,EventArgs e)
        {
            try
            {
                // count is set to the number of hosts before population starts and is lowered once
                // per callback. Reaching zero marks the last expected callback.
                count--;
                TreeNode node = null;
                Hashtable vmList = new Hashtable ();
                // sender carries the Hashtable passed through treeViewPopulation_started, keyed by
                // HostDetails with HostMetrics values.
                Hashtable metrics           = (Hashtable)sender;
                foreach (DictionaryEntry entry in metrics)
                {
                    HostMetrics hostMetrics =(HostMetrics) entry.Value;
                    HostDetails hostDetails = (HostDetails)entry.Key;
                    // Hosts without general data get no node, so they are neither shown nor
                    // counted towards the two-host limit in pictureBox_settings_Click.
                    if (hostMetrics.HOSTGENERALDATA != null)
                    {
                        String hostName         = hostMetrics.HOSTGENERALDATA.HOSTNAME;
                        vmList                  = hostMetrics.VMDETAILS;
                        #region Adding Hosts to Treeview
                        node                    = treeView1.Nodes.Add(hostName);
                        // The Tag type is what tells rows apart in AfterSelect, DrawNode and
                        // NodeMouseClick: HostDetails marks a host and a String marks a VM.
                        node.Tag                = hostDetails ;
                        foreach (String vmUuid in vmList.Keys)
                        {
                            #region Adding VM childs to Treeview
                            TreeNode childNode  = new TreeNode((String)vmList[vmUuid]);
                            // The VM entry's key becomes the tag, and treeView1_AfterSelect
                            // reads it back as the VM UUID.
                            childNode.Tag       = vmUuid;
                            node.Nodes.Add(childNode);
                            #endregion
                        }
                    #endregion
                    }
                }
                #region Setting the first Host data to be displayed as First and Expanding 
                // Only the last callback selects and expands the most recently added host, if it
                // gave one, and stops the population thread. Earlier callbacks only add nodes.
                if (count == 0)
                {
                    if (node != null)
                    {
                        treeView1.SelectedNode = node;
                        treeView1.SelectedNode.ExpandAll();
                    }
                    populationThread.stop();
                }
                #endregion
                // Refresh is enabled again as soon as any batch has arrived.
                pictureBox_refresh.Enabled = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method to update label to show the host for which data collection is started
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void updateStartStatus(object sender, EventArgs e)
        {
            // sender carries the host name passed to dataCollection_Started.
            String hostName                                 = (String)sender;
            progressBarPanel1.progressBar1.Visible          = true;
            progressBarPanel1.label_cmpltestatus.Visible    = false;
            progressBarPanel1.label_status.Visible          = true;
            // In Marquee style the bar animates continuously and Value does not show progress.
            progressBarPanel1.progressBar1.Style            = ProgressBarStyle.Marquee;
            progressBarPanel1.progressBar1.Value            = 100;
            progressBarPanel1.progressBar1.MarqueeAnimationSpeed = 100;
            // The progress panel is put on top of the download link panel while collection runs.
            panel_bottom.Controls.SetChildIndex(progressBarPanel1, 0);
            progressBarPanel1.label_status.Text             = " Data Retrival started for " + hostName;
        }

        /// <summary>
        /// Method to change the status bar after completing the data collection
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void updateCompleteStatus(object sender, EventArgs e)
        {
            //Display Link Panel Download monitor
            panel_bottom.Controls.SetChildIndex(downloadLinkPanel1, 0);
        }

        /// <summary>
        /// Method to draw the host and VMs in treeview with required icons
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                HostDetails hostDetails  = null;
                String vMUuid            = null;
                // Selections are handled only while Constants.ispopulated is true. It is cleared
                // here so BeforeSelect cancels further clicks until it is set back to true.
                if (Constants.ispopulated)
                {
                    TreeNode currentNode = e.Node;
                    Constants.ispopulated = false;
                    // The worker is stopped before it is re-pointed, so at most one collection
                    // feeds the detail panes.
                    if (workerThread.isAlive())
                    {
                        workerThread.stop();
                    }
                    // On a VM row the UUID is the row's tag and the host comes from the parent
                    // row. On a host row vMUuid stays null when passed to the worker.
                    if (currentNode.Tag is String)
                    {
                        vMUuid     = currentNode.Tag.ToString();
                        TreeNode p = currentNode.Parent;
                        hostDetails = (HostDetails)p.Tag;
                        // hostGUIControl1 and vmguiControl1 both fill panel_guicontrols, so index
                        // 0 decides which one is visible.
                        panel_guicontrols.Controls.SetChildIndex(vmguiControl1, 0);
                    }
                    else if (currentNode.Tag is HostDetails)
                    {
                        hostDetails = (HostDetails)currentNode.Tag;
                        panel_guicontrols.Controls.SetChildIndex(hostGUIControl1, 0);
                    }
                    workerThread.setVMUuid(vMUuid);
                    workerThread.setHostDetails(hostDetails);
                    workerThread.start();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method passed as a delegate to invoke the status of data collection
        /// </summary>
        /// <param name="hostName">Name of Host</param>
        public void dataCollection_Started(String hostName)
        {
            try
            {
                // This is called from a worker thread. BeginInvoke queues the update on the UI
                // thread without blocking the caller, and the payload travels as the EventHandler
                // sender.
                if(this.InvokeRequired)
                {
                    object[] parameters = new object[] {hostName,EventArgs.Empty};
                    BeginInvoke(new EventHandler(updateStartStatus), parameters);
                }
                else
                {
                    updateStartStatus(hostName, EventArgs.Empty);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method passed as a delegate to invoke the completion of data collection
        /// </summary>
        /// <param name="hostName">Name of Host</param>
        public void dataCollection_Completed(String hostName)
        {
            try
            {
                // This uses the same marshalling as dataCollection_Started, with the host name as
                // sender.
                if(this.InvokeRequired)
                {
                    object[] parameters = new object[] {hostName,EventArgs.Empty};
                    BeginInvoke(new EventHandler(updateCompleteStatus), parameters);
                }
                else
                {
                    updateCompleteStatus (hostName,EventArgs.Empty);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method passed as a delegate to invoke the Treeview with Hosts and VMs
        /// </summary>
        /// <param name="hMetrics">Hashtable with Host details and Host Metrics info</param>
        public void treeViewPopulation_started(Hashtable hMetrics)
        {
            try
            {
                // This uses the same marshalling, with the metrics Hashtable as sender.
                if(this.InvokeRequired)
                {
                    object[] parameters = new object[] {hMetrics,EventArgs.Empty};
                    BeginInvoke(new EventHandler(populateTreeView), parameters);
                }
                else
                {
                    populateTreeView(hMetrics,EventArgs.Empty);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method to customize the  treeview icon for Host and VM
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">DrawTreeNodeEventArgs</param>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Graphics    graphics   = null;
            SolidBrush  brushFore  = null;
            SolidBrush  brushBack  = null;
            SolidBrush  brushWhite = null;
            SolidBrush  solidbrush = null;
            try
            {
                #region Customizing the TreeNode  
                // With OwnerDrawAll the control paints nothing itself, so every row, background
                // included, is drawn here.
                e.DrawDefault     = false;
                graphics          = e.Graphics;
                TreeNode t_node   = e.Node;

                // This is a near-black colour used for the text of unselected rows.
                Color s_color     = Color.FromArgb(10, 10, 10);
                brushFore         = new SolidBrush(Constants.mainFormBackGroundColor);
                brushBack         = new SolidBrush(Constants.treeviewBackGroundColor);
                brushWhite        = new SolidBrush(Color.WhiteSmoke);
                solidbrush        = new SolidBrush(s_color);
                // Rows without a tag are drawn as plain white text.
                if (t_node.Tag == null)
                {
                    graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, Brushes.White, e.Bounds);
                }
                #region Host Tree Node
                if (t_node.Tag is HostDetails)
                {
                    // The x is absolute rather than an offset from e.Bounds.X, so the close icon
                    // sits in the same column for every host. treeView1_NodeMouseClick tests
                    // clicks against this area.
                    Rectangle rect_close      = new Rectangle(new Point(168, e.Bounds.Y + 2), new Size(14, 14));
                    Rectangle rect_text       = new Rectangle(new Point(e.Bounds.X + 25, e.Bounds.Y + 1), new Size(e.Bounds.Width - 20, e.Bounds.Height));
                    if (e.Node.IsSelected)
                    {
                        Font fnt_bold         = new Font(e.Node.TreeView.Font, FontStyle.Bold);
                        graphics.FillRectangle(brushFore, e.Bounds);
                        graphics.DrawString(e.Node.Text, fnt_bold, brushWhite, rect_text);
                        fnt_bold.Dispose();
                    }
                    else
                    {
                        graphics.FillRectangle(brushBack, e.Bounds);
                        graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, solidbrush, rect_text);
                    }
                    Rectangle rect_ser         = new Rectangle(new Point(e.Bounds.X + 10, e.Bounds.Y + 1), new Size(12, 16));
                    graphics.DrawImage(Resources.server1_icon, rect_ser);
                    graphics.DrawImage(Resources.close_icon1, rect_close);
                }
                    #endregion
                #region VM Tree Node
                else if (t_node.Tag is String && e.Bounds.Y > 0)
                {
                    // VM rows are drawn only when the row's top is below y 0.
                    Rectangle rectangle     = e.Bounds;
                    if (e.Node.IsSelected)
                    {
                        graphics.FillRectangle(brushFore, e.Bounds);
                        Font fnt_bold       = new Font(e.Node.TreeView.Font, FontStyle.Bold);
                        graphics.DrawString(e.Node.Text, fnt_bold, brushWhite, rectangle.X + 40, rectangle.Y + 1);
                        fnt_bold.Dispose();
                    }
                    else
                    {
                        graphics.FillRectangle(brushBack, e.Bounds);
                        graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, solidbrush, rectangle.X + 40, rectangle.Y + 1);
                    }
                    // Hosts put their icon at X+10 and text at X+25, while VMs use X+28 and X+40,
                    // so VMs appear indented under their host.
                    Rectangle rect_vm       = new Rectangle(new Point(rectangle.X + 28, rectangle.Y + 3), new Size(7, 14));
                    graphics.DrawImage(Resources.server2_icon, rect_vm);
                }
                    #endregion
                #endregion
            }
            catch (Exception exp) 
            {
                Console.WriteLine ("exception drawing tree node "+exp.ToString ());
            }
            finally
            {
            //Resource Releasing
            try
            {
            if(brushFore != null)
                brushFore.Dispose();
            if(brushBack != null)
                brushBack.Dispose();
            if(brushWhite != null)
                brushWhite.Dispose();
            if(solidbrush != null)
                solidbrush.Dispose();
            }
            catch (Exception) { }
            }
        }

        /// <summary>
        /// method  to delete the host when the close icon is clicked
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">TreeNodeMouseClickEventArgs</param>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    int y      = e.Y - e.Node.Bounds.Top;
                    // This hit box must follow the close icon that treeView1_DrawNode draws at x
                    // 168, y+2, size 14x14, which covers x 168..181 and y 2..15 relative to the
                    // row. Keep both in step when moving the icon. VM rows have no close icon.
                    if (e.Node.Tag is HostDetails && e.X >= (168) && e.X <= (181) && (y >= 2 && y <= 15))
                    {
                            MyMessageBox.ShowBox(" Do you want to delete the host ?", Constants.warningMsg,Resources.Warning_icon,true,true);
                            if (MyMessageBox.OK)
                            {
                                // The host list is keyed by host name, so the name from the row's
                                // HostDetails removes that entry. The file is rewritten after the
                                // row is gone.
                                TreeNode node                 = e.Node;
                                HostDetails hostDetails       = (HostDetails)node.Tag;
                                String hostname               = hostDetails.HOSTNAME;
                                GeneralUtil.hostList.Remove(hostname);
                                node.Remove();
                                
                                GeneralUtil.writeToFile(GeneralUtil.hostList);
                                // Removing the last host clears both panes, stops the worker and
                                // asks for a new list as on first start. Cancelling leaves the
                                // splash panel showing with an empty tree.
                                if (treeView1.Nodes.Count == 0)
                                {
                                    hostGUIControl1.clearHostData();
                                    vmguiControl1.clearVMData();
                                    workerThread.stop();
                                    panel_loadingpanel.Controls.SetChildIndex(loadingPanel1, 0);
                                    Settings settingsForm      = new Settings();
                                    settingsForm.ShowDialog();
                                    if(settingsForm.isCancelled())
                                    {
                                        return;
                                    }
                                    GeneralUtil.hostList       = settingsForm.getHostList();
                                    GeneralUtil.writeToFile(GeneralUtil.hostList);
                                    panel_loadingpanel.Controls.SetChildIndex(tableLayoutPanel_loadingpanel, 0);
                                    Hashtable hostList         = GeneralUtil.getHostList();
                                    // count is reset before the start, as in MainForm_Shown.
                                    count                      = hostList.Count ;
                                    populationThread.setHostList (hostList);
                                    populationThread.start();
                                }
                                else if (treeView1.Nodes.Count == 1)
                                {
                                    // With one host left, it is expanded so its VMs stay visible.
                                    treeView1.Nodes[0].ExpandAll();
                                }
                            }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Method to cuztomize the Specific Label title
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void gradientLabel_title_MouseClick(object sender, MouseEventArgs e)
        {
            // This handler is bound to both the title label and the top panel. The form has no
            // border, so right-clicking the title band is what opens the system menu, placed
            // relative to the form's top-left corner.
            if (e.Button == MouseButtons.Right)
            {
                IntPtr sysMenu = GetSystemMenu(this.Handle, false);
                // Items are fetched by their position in the window's system menu. Positions 1 and
                // 4 are greyed (0x1) and position 3 is enabled (0x0) before the menu is shown.
                UInt32 moveItem = GetMenuItemID(sysMenu, 4);
                UInt32 sizeItem = GetMenuItemID(sysMenu, 1);
                UInt32 closeItem = GetMenuItemID(sysMenu, 3);
                EnableMenuItem(sysMenu, sizeItem, 0x1);
                EnableMenuItem(sysMenu, moveItem, 0x1);
                EnableMenuItem(sysMenu, closeItem, 0x0);
                UInt32 TPM_RETURNCMD = 0x100;
                Int32 selectedOption = TrackPopupMenu(sysMenu, TPM_RETURNCMD, this.Left +e.X , this.Top + e.Y, 0, this.Handle, (IntPtr)0);
                // With TPM_RETURNCMD the call returns the chosen command id, or zero when the menu
                // is dismissed. Only the low 16 bits are kept for the switch below.
                selectedOption      &= 0xffff;
                PostMessage(this.Handle, selectedOption, (IntPtr)0, (IntPtr)0);

                // 0xF060 close, 0xF030 maximize, 0xF020 minimize and 0xF120 restore are the
                // standard system command ids. Maximize is turned into Normal so the layout is
                // never stretched.
                switch (selectedOption)
                {
                    case 0xf060:
                        this.Close();
                        Application.Exit();
                        workerThread.stop();
                        populationThread.stop();
                        break;
                    case 0xf030:
                        {
                            this.WindowState = FormWindowState.Normal;
                            break;
                        }
                    case 0XF020:
                        {
                            this.WindowState = FormWindowState.Minimized;
                            break;
                        }
                    case 0XF120:
                        {
                            this.WindowState = FormWindowState.Normal;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Method to cuztomize  the label movement in title bar
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void gradientLabel_title_MouseDown(object sender, MouseEventArgs e)
        {
            // Only presses within the height of the title band start a drag.
            if (e.Button == MouseButtons.Left && e.Y <= roundedBorderTableLayoutPanel_top.Height )
            {
                // The mouse down gave the control the capture. Releasing it and sending
                // WM_NCLBUTTONDOWN with HT_CAPTION makes Windows run its own move loop, so
                // dragging the band moves the borderless form.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Method to draw the border around treeview 
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">PaintEventArgs</param>
        private void tableLayoutPanel_treeview_Paint(object sender, PaintEventArgs e)
        {
            // Width and height are reduced by one because DrawRectangle covers x..x+width
            // inclusive. For the 188x515 panel the outline spans 0..187 and 0..514, which are the
            // last visible pixels.
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen, tableLayoutPanel_treeview.ClientRectangle.X, tableLayoutPanel_treeview.ClientRectangle.Y , tableLayoutPanel_treeview.ClientRectangle.Width-1, tableLayoutPanel_treeview.ClientRectangle.Height-1);
        }

        /// <summary>
        /// Method when close icon is clicked
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            Application.Exit();
            Close();
            workerThread.stop();
            populationThread.stop();
        }

        /// <summary>
        /// Method to customize the mouse down event on close icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_close_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_close.Image = Resources.close_click1;
        }

        /// <summary>
        /// Method to customize the mouse hover event on close icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_close_MouseHover(object sender, EventArgs e)
        {
            pictureBox_close.Image = Resources.close_over1;
        }

        /// <summary>
        /// Method to customize the mouse leave event on close icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_close_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_close.Image = Resources.close_default1;
        }

        /// <summary>
        /// Method to customize the mouse up event of close icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_close_MouseUp(object sender, MouseEventArgs e)
        {
            // After a click the pointer is still over the icon, so the hover image returns.
            pictureBox_close.Image = Resources.close_over1;
        }

        /// <summary>
        /// Method to customize the mouse down event of help icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_help_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_help.Image = Resources.help_over_90;
        }

        /// <summary>
        /// Method to customize the mouse hover event of help icon 
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_help_MouseHover(object sender, EventArgs e)
        {
            pictureBox_help.Image = Resources.help_over1;
        }

        /// <summary>
        /// Method to customize the mouse Leave event of help icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_help_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_help.Image = Resources.help_default1;
        }

        /// <summary>
        /// Method to customize the mouse Up event of help icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_help_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_help.Image = Resources.help_over1;
        }

        /// <summary>
        /// Method to customize the mouse down event of refresh icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_refresh_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_refresh.Image = Resources.refresh_click1;
        }

        /// <summary>
        /// Method to customize the mouse hover event of refresh icon
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_refresh_MouseHover(object sender, EventArgs e)
        {
            pictureBox_refresh.Image = Resources.refresh_over1;
        }

        /// <summary>
        /// Method to customize the mouse leave event of refresh icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_refresh_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_refresh.Image = Resources.refresh_default1;
        }

        /// <summary>
        /// Method to customize the mouse Up event of refresh icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_refresh_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_refresh.Image = Resources.refresh_over1;
        }

        /// <summary>
        /// Method to customize the refresh icon clicked event to reload the treeview
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_refresh_Click(object sender, EventArgs e)
        {
            pictureBox_refresh.Enabled = false;
            // Only one of the two threads is stopped, and the population thread takes precedence.
            if (populationThread.isPopulateTreeViewThreadAlive())
            {
                populationThread.stop();
            }
            else if (workerThread.isAlive())
            {
                workerThread.stop ();
            }
            // The tree is cleared and repopulated from the full saved list. Resetting count makes
            // the last callback select and expand a host again.
            treeView1.Nodes.Clear();
            Hashtable hostList         = GeneralUtil.getHostList();
            populationThread.setHostList (hostList);
            count                      = hostList.Count;
            hostGUIControl1.clearHostData();
            vmguiControl1.clearVMData ();
            populationThread.start();
        }

        /// <summary>
        /// Method to draw host border with custom color
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">PaintEventArgs</param>
        private void panel_hosts_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle starts one pixel left of and above the client area and is one pixel
            // wider than it. With the 186x27 client it spans x -1..186 and y -1..25, so only the
            // bottom edge at y 25 falls inside; the other three sides are clipped.
            using (Pen pen = new Pen(Constants.hostVMBorderColor))
                e.Graphics.DrawRectangle(pen, panel_hosts.ClientRectangle.X-1, panel_hosts.ClientRectangle.Y - 1, panel_hosts.ClientRectangle.Width+1, panel_hosts.ClientRectangle.Height - 1);
        }

        /// <summary>
        /// Method for selecting nodes only after populating treeview 
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">TreeViewCancelEventArgs</param>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // While ispopulated is false, every selection is cancelled.
            if (!Constants.ispopulated)
                e.Cancel = true;
        }

        /// <summary>
        /// Method to invoke Settings form when the settings icon is clicked
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_settings_Click(object sender, EventArgs e)
        {
            // The number of top-level rows stands for the number of monitored hosts; at two, no
            // more can be added.
            if (treeView1.Nodes.Count == 2)
            {
                MyMessageBox.ShowBox(" Already Two Hosts are being monitored ",Constants.infoMsg,Resources.Information,false);
                return;
            }
            else if (treeView1.Nodes.Count == 1 || treeView1.Nodes.Count == 0)
            {
                Settings newHostForm = new Settings();
                newHostForm.ShowDialog();
                if (newHostForm.isCancelled())
                {
                    return;
                }
                Hashtable newhosts         = newHostForm.getHostList();
                // Host names are the keys of hostList, and a name already present stops the loop
                // with a warning.
                foreach (String hostname in newhosts.Keys)
                {
                    if (GeneralUtil.hostList.Contains(hostname))
                    {
                        MyMessageBox.ShowBox(" Entered Host is already Present ",Constants.warningMsg,Resources.Warning_icon,false);
                        return;
                    }
                    GeneralUtil.hostList.Add(hostname, newhosts[hostname]);
                }
                GeneralUtil.writeToFile(GeneralUtil.hostList);
                panel_loadingpanel.Controls.SetChildIndex(tableLayoutPanel_loadingpanel, 0);
                // The worker is stopped before population restarts.
                workerThread.stop();
                // Only the new hosts go to the population thread, so existing rows stay and the
                // new ones are appended. count follows the size of the new batch.
                populationThread.setHostList(newhosts);
                count                  = newhosts.Count;
                populationThread.start();
            }
        }

        /// <summary>
        /// Method to customize the mouse down event of minimize icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_min_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_min.Image = Resources.minimize_click1;
        }

        /// <summary>
        /// Method to customize the mouse hover event of minimize icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_min_MouseHover(object sender, EventArgs e)
        {
            pictureBox_min.Image = Resources.minimize_over1;
        }

        /// <summary>
        /// Method to customize the mouse leave event of minimize icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_min_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_min.Image = Resources.minimize_default1;
        }

        /// <summary>
        /// Method to customize the mouse Up event of minimize icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_min_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_min.Image = Resources.minimize_over1;
        }

        /// <summary>
        /// Method to minimize the application when minimize icon is clicked
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Method to cuztomize the mouse down event of cog icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_settings_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_settings.Image = Resources.setting_icon_click1;
        }

        /// <summary>
        /// Method to customize the mouse hover event of cog icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_settings_MouseHover(object sender, EventArgs e)
        {
            pictureBox_settings.Image = Resources.setting_icon_over1;
        }

        /// <summary>
        /// Method to customize mouse leave event of cog icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_settings_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_settings.Image = Resources.setting_icon_default1;
        }

        /// <summary>
        /// Method to cuztomization of mouse Up event of cog icon
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox_settings_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_settings.Image = Resources.setting_icon_over1;
        }

        /// <summary>
        /// Method to open the help document
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox_help_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a web address opens it in the default browser. Any failure
                // shows a message instead.
                Process.Start("http://www.vendor.example/free-xenserver-health-monitor/documents.html?plink=xhm");
            }
            catch (Exception )
            {
                MyMessageBox.ShowBox("Error while browsing\n Please send your support to free-tools@vendor.example", "Warning", Resources.Warning_icon,false);
            }
        }
        #endregion

        /// <summary>
        /// Method to customize the sizing move of maximize form
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // 0x0112 is WM_SYSCOMMAND and 61488 is 0xF030, SC_MAXIMIZE. Swallowing it keeps the
            // fixed layout at its normal size.
            if (m.Msg == 0x0112 && ((int)m.WParam == 61488))
            {   // block maximize and keep the normal size
                this.WindowState = FormWindowState.Normal;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
