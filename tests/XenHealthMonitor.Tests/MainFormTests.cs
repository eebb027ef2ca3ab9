/*
 * Drives the main window through its private handlers, reached by reflection, against pool servers
 * that the harness starts from copies of pool.json. Most tests save host lines first.
 * StartMainForm then shows the window and pumps events until the tree holds the hosts, a node is
 * selected and Constants.ispopulated is set. Later steps call click handlers directly and pump
 * again until the asynchronous population settles. The harness watcher answers message boxes and
 * records their text in messages, so assertions on messages check what the user would have been
 * told.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XenHealthMonitor.Tests
{
    /// <summary>The jobs of the main window, driven through its own handlers.</summary>
    public class MainFormTests : Harness
    {
        /// <summary>
        /// With a saved settings.conf the Settings dialog must not appear. The watcher records
        /// whether it did and cancels it, so a wrong path cannot block the test.
        /// </summary>
        [Fact]
        public void LaterStartReadsSavedListAndFillsTreeWithoutAskingForAHost()
        {
            SaveHosts(Host());
            bool asked = false;
            WhenSettingsShown(dialog => { asked = true; Field<Button>(dialog, "button_cancel").PerformClick(); });
            MainForm form = StartMainForm();

            Assert.False(asked);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            TreeNode host = Field<TreeView>(form, "treeView1").Nodes[0];
            Assert.Equal("xenhost1", host.Text);
            // VM names are sorted before comparing, so the order in which the tree adds them does
            // not matter.
            Assert.Equal(new[] { "appliance", "backup", "web-server" }, host.Nodes.Cast<TreeNode>().Select(vm => vm.Text).OrderBy(name => name));
            Assert.True(host.IsSelected);
            Assert.True(host.IsExpanded);
        }

        [Fact]
        public void FirstStartAsksForAHostThenSavesItAndFillsTree()
        {
            // With no settings.conf the window opens Settings, and the watcher connects to the
            // harness's own server. The saved line must then match the entered fields one for one.
            WhenSettingsShown(dialog => Connect(dialog, "127.0.0.1", port.ToString(), "root", "xenroot"));
            MainForm form = StartMainForm();

            Assert.Equal("127.0.0.1," + port + ",root,xenroot", File.ReadAllText("settings.conf").Trim());
            Assert.Equal("xenhost1", Field<TreeView>(form, "treeView1").Nodes[0].Text);
        }

        /// <summary>
        /// Cancelling the first-start dialog must leave the loading panel in front at child index
        /// 0, the tree empty and no settings file.
        /// </summary>
        [Fact]
        public void CancellingFirstStartLeavesTheSplash()
        {
            bool asked = false;
            WhenSettingsShown(dialog => { asked = true; Field<Button>(dialog, "button_cancel").PerformClick(); });
            MainForm form = new MainForm();
            form.Show();
            PumpUntil(() => asked, "the Settings dialog");
            // The half-second pump gives any late population work time to show before the checks.
            Pump(500);

            Panel panel = Field<Panel>(form, "panel_loadingpanel");
            Assert.Equal(0, panel.Controls.GetChildIndex(Field<LoadingPanel>(form, "loadingPanel1")));
            Assert.Empty(Field<TreeView>(form, "treeView1").Nodes);
            Assert.False(File.Exists("settings.conf"));
        }

        [Fact]
        public void HostPaneShowsTheHostsFigures()
        {
            SaveHosts(Host());
            MainForm form = StartMainForm();
            HostGUIControl pane = Field<HostGUIControl>(form, "hostGUIControl1");

            // Child index 0 in panel_guicontrols is the frontmost control, so this checks that the
            // host pane is the one on show.
            Assert.Equal(0, Field<Panel>(form, "panel_guicontrols").Controls.GetChildIndex(pane));
            Assert.Equal("xenhost1", Field<Label>(pane, "label_hostnameres").Text);
            Assert.Equal("127.0.0.1", Field<Label>(pane, "label_ipres").Text);
            Assert.Equal("3", Field<Label>(pane, "label_vmcountres").Text);
            Assert.Equal("50", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_cpuutilizationres").Text);
            Assert.Equal("75", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_memutilizationres").Text);
            Assert.Equal("8192 MB in Total", Field<Label>(pane, "label_totalmemoryres").Text);
            Assert.Equal("2048 MB Free", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_freememres").Text);
            Assert.Equal("2 Interface(s)", Field<Label>(pane, "label_intfcount").Text);
            Assert.Equal("2", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_ntwrxres").Text);
            Assert.Equal("1", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_ntwtxres").Text);
            // The bottom bar ends on the download link.
            PumpUntil(() => Field<RoundedBorderPanel>(form, "panel_bottom").Controls.GetChildIndex(Field<DownloadLinkPanel>(form, "downloadLinkPanel1")) == 0, "the download link");
        }

        [Fact]
        public void VmPaneShowsTheSelectedVm()
        {
            SaveHosts(Host());
            MainForm form = StartMainForm();
            VMGUIControl pane = Field<VMGUIControl>(form, "vmguiControl1");

            // Select waits for population before and after changing the node, so each group of
            // assertions sees settled text.
            Select(form, "web-server");
            Assert.Equal("Running", Field<Label>(pane, "label_vmstatusres").Text);
            Assert.Equal("Debian GNU/Linux 7", Field<Label>(pane, "label_osnameres").Text);
            Assert.Equal("40", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_cpuutilizationres").Text);
            Assert.Equal("75", Field<RoundedBorderLabel>(pane, "label_memutilizationres").Text);
            // The trailing space is part of the VM pane's expected text, unlike the host pane's
            // total memory label.
            Assert.Equal("4096 MB in Total ", Field<Label>(pane, "label_totalmemoryres").Text);
            Assert.Equal("2", Field<RoundedBorderLabel>(pane, "label_ntwrxres").Text);
            Assert.Equal("1", Field<RoundedBorderLabel>(pane, "label_ntwtxres").Text);
            Assert.Equal("100", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_diskreadres").Text);
            Assert.Equal("50", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_diskwriteres").Text);

            // A halted VM after a running one shows zeros, memory utilisation included.
            Select(form, "backup");
            Assert.Equal("Halted", Field<Label>(pane, "label_vmstatusres").Text);
            Assert.Equal("0", Field<RoundedBorderLabel>(pane, "roundedBorderLabel_cpuutilizationres").Text);
            Assert.Equal("0", Field<RoundedBorderLabel>(pane, "label_memutilizationres").Text);

            Select(form, "appliance");
            // This VM is expected to show the tools-not-installed text where an OS name would be.
            Assert.Equal("XenServer Tools Not Installed", Field<Label>(pane, "label_osnameres").Text);

            // The host row again brings back the host pane.
            Select(form, "xenhost1");
            Assert.Equal(0, Field<Panel>(form, "panel_guicontrols").Controls.GetChildIndex(Field<HostGUIControl>(form, "hostGUIControl1")));
        }

        [Fact]
        public void CogAddsASecondHostAndRefusesDuplicatesAndAThird()
        {
            SaveHosts(Host());
            MainForm form = StartMainForm();
            TreeView tree = Field<TreeView>(form, "treeView1");
            // SecondPool renames the host and the first VM, so a second server on its own port
            // reports xenhost2.
            int secondPort = Serve(SecondPool());

            WhenSettingsShown(dialog => Connect(dialog, "127.0.0.1", secondPort.ToString(), "root", "xenroot"));
            Call(form, "pictureBox_settings_Click", form, EventArgs.Empty);
            Assert.Equal("Entered Host is already Present", messages.Last());
            Assert.Single(tree.Nodes);

            // The name localhost is accepted as the second host, even though it reaches the same
            // loopback address.
            WhenSettingsShown(dialog => Connect(dialog, "localhost", secondPort.ToString(), "root", "xenroot"));
            Call(form, "pictureBox_settings_Click", form, EventArgs.Empty);
            PumpUntil(() => tree.Nodes.Count == 2 && Constants.ispopulated, "the second host");
            Assert.Equal("xenhost2", tree.Nodes[1].Text);
            Assert.True(tree.Nodes[1].IsSelected);
            Assert.Equal(2, File.ReadAllLines("settings.conf").Length);

            // No Settings watcher is queued, so this call only returns because the two-host limit
            // is reported before any dialog would open.
            Call(form, "pictureBox_settings_Click", form, EventArgs.Empty);
            Assert.Equal("Already Two Hosts are being monitored", messages.Last());
        }

        [Fact]
        public void CloseIconAsksThenRemovesHostAndTheLastAsksForANewOne()
        {
            SaveHosts(Host(), Host("localhost", Serve(SecondPool())));
            MainForm form = StartMainForm(2);
            TreeView tree = Field<TreeView>(form, "treeView1");
            // The node is found by text, so the test does not depend on the order in which the
            // hosts were added.
            TreeNode first = tree.Nodes.Cast<TreeNode>().Single(node => node.Text == "xenhost1");

            // Just right of the icon is no click on it; its left edge is.
            ClickRow(form, first, 182);
            Assert.Empty(messages);
            // Answering Cancel to the confirmation must keep both hosts.
            answers.Enqueue(DialogResult.Cancel);
            ClickRow(form, first, 168);
            Assert.Equal("Do you want to delete the host ?", messages.Single());
            Assert.Equal(2, tree.Nodes.Count);

            // With the queue empty the watcher answers OK, so this click deletes xenhost1 and
            // leaves only the localhost line in settings.conf.
            ClickRow(form, first, 175);
            Assert.Equal("xenhost2", tree.Nodes.Cast<TreeNode>().Single().Text);
            Assert.StartsWith("localhost,", File.ReadAllText("settings.conf"));

            bool asked = false;
            WhenSettingsShown(dialog => { asked = true; Field<Button>(dialog, "button_cancel").PerformClick(); });
            // Removing the last host empties the tree and the file and opens Settings. Cancelling
            // that dialog returns the window to the loading panel.
            ClickRow(form, tree.Nodes[0], 175);
            Assert.True(asked);
            Assert.Empty(tree.Nodes);
            Assert.Equal("", File.ReadAllText("settings.conf").Trim());
            Assert.Equal(0, Field<Panel>(form, "panel_loadingpanel").Controls.GetChildIndex(Field<LoadingPanel>(form, "loadingPanel1")));
        }

        [Fact]
        public void RefreshRebuildsTheTree()
        {
            SaveHosts(Host());
            MainForm form = StartMainForm();
            // The served file now names a VM archive instead of backup. Refresh must rebuild the
            // tree from fresh data rather than keep the old nodes.
            File.WriteAllText(poolFile, File.ReadAllText(poolFile).Replace("\"backup\"", "\"archive\""));

            Call(form, "pictureBox_refresh_Click", form, EventArgs.Empty);
            TreeView tree = Field<TreeView>(form, "treeView1");
            PumpUntil(() => tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Cast<TreeNode>().Any(vm => vm.Text == "archive") && Constants.ispopulated, "the rebuilt tree");
            Assert.DoesNotContain(tree.Nodes[0].Nodes.Cast<TreeNode>(), vm => vm.Text == "backup");
        }

        [Fact]
        public void HostThatIsDownAtStartShowsOnRefreshOnceItIsUp()
        {
            // A free port with nothing listening yet makes the saved host unreachable at start.
            int later = FreePort();
            SaveHosts(Host(hostPort: later));
            MainForm form = new MainForm();
            form.Show();
            TreeView tree = Field<TreeView>(form, "treeView1");
            // Refresh becoming enabled marks the end of the failed start, and the tree stays
            // empty.
            PumpUntil(() => Field<PictureBox>(form, "pictureBox_refresh").Enabled, "refresh to be enabled");
            Assert.Empty(tree.Nodes);

            // Serving on the saved port brings the host up without any change to settings.conf.
            Serve(poolFile, later);
            Call(form, "pictureBox_refresh_Click", form, EventArgs.Empty);
            PumpUntil(() => tree.Nodes.Count == 1 && tree.SelectedNode != null && Constants.ispopulated, "the tree");
            Assert.Equal("xenhost1", tree.Nodes[0].Text);
        }

        [Fact]
        public void HelpPageThatCannotBeOpenedShowsTheErrorBox()
        {
            MainForm form = new MainForm();
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH is process-wide, so it is restored in finally. With PATH pointed at the empty
            // test folder, opening the help page is expected to fail and be reported in a message
            // box.
            Environment.SetEnvironmentVariable("PATH", folder);
            try
            {
                Call(form, "pictureBox_help_Click", form, EventArgs.Empty);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.StartsWith("Error while browsing", messages.Single());
        }

        [Fact]
        public void TitleBandClicksRunOnTheWindowManagerStandIn()
        {
            SaveHosts(Host());
            MainForm form = StartMainForm();

            // These handlers act on the window manager. The test only checks that they run without
            // showing any message.
            Call(form, "gradientLabel_title_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 40, 10, 0));
            Call(form, "gradientLabel_title_MouseClick", form, new MouseEventArgs(MouseButtons.Right, 1, 40, 10, 0));
            // This Settings dialog is never shown; its top-panel drag handler is invoked directly.
            Settings settings = new Settings();
            Call(settings, "tableLayoutPanel_top_MouseDown", settings, new MouseEventArgs(MouseButtons.Left, 1, 40, 10, 0));

            Assert.Empty(messages);
        }

        /// <summary>
        /// Waits for any running population before changing the selection, then again for the pane
        /// the new node fills. Single means the name must be unique across all host and VM nodes.
        /// </summary>
        private void Select(MainForm form, string name)
        {
            TreeView tree = Field<TreeView>(form, "treeView1");
            PumpUntil(() => Constants.ispopulated, "the pane to fill");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(host => new[] { host }.Concat(host.Nodes.Cast<TreeNode>())).Single(node => node.Text == name);
            PumpUntil(() => Constants.ispopulated, name);
        }

        private static void ClickRow(MainForm form, TreeNode node, int x)
        {
            // The click lands two pixels below the row's top at the given x, so a test can aim at
            // the close icon or just beside it.
            Call(form, "treeView1_NodeMouseClick", node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, x, node.Bounds.Top + 2));
        }
    }
}
