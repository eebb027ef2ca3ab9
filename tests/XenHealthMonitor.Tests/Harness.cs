using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XenHealthMonitor.Tests
{
    /// <summary>
    /// Each test gets its own working folder (where settings.conf lives), a copy of the sample pool
    /// file served by the stand-in host on a free loopback port, and helpers to drive the forms.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        protected readonly string folder;
        protected readonly string poolFile;
        protected readonly int port;
        private readonly List<PoolServer.Server> servers = new List<PoolServer.Server>();
        private readonly string startFolder = Environment.CurrentDirectory;
        /// <summary>Text of every MyMessageBox shown since the test began, in order.</summary>
        protected readonly List<string> messages = new List<string>();
        /// <summary>How the next message boxes are answered; OK once the queue is empty.</summary>
        protected readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private readonly Timer boxWatcher = new Timer { Interval = 50 };
        private static readonly List<Timer> dialogWatchers = new List<Timer>();

        protected Harness()
        {
            folder = Path.Combine(Path.GetTempPath(), "xhm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            poolFile = Path.Combine(folder, "pool.json");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "pool.json"), poolFile);
            port = Serve(poolFile);
            Constants.ispopulated = true;
            GeneralUtil.hostList = new System.Collections.Hashtable();
            DataFetcher.getInstance().closeConnection();
            boxWatcher.Tick += (sender, e) =>
            {
                MyMessageBox box = Application.OpenForms.OfType<MyMessageBox>().FirstOrDefault(form => form.Visible);
                if (box == null)
                    return;
                messages.Add(Field<Label>(box, "label_text").Text.Trim());
                box.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            };
            boxWatcher.Start();
        }

        public void Dispose()
        {
            boxWatcher.Dispose();
            foreach (Timer watcher in dialogWatchers)
                watcher.Dispose();
            dialogWatchers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is MainForm)
                {
                    Field<WorkerThread>(form, "workerThread").stop();
                    Field<TreeViewPopulationThread>(form, "populationThread").stop();
                }
                form.Dispose();
            }
            foreach (PoolServer.Server server in servers)
                server.Stop();
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(folder, true);
        }

        /// <summary>Starts a stand-in host for a pool file, on a free port unless one is given,
        /// and returns its port.</summary>
        protected int Serve(string pool, int onPort = 0)
        {
            int freePort = onPort == 0 ? FreePort() : onPort;
            PoolServer.Server server = new PoolServer.Server(pool, freePort);
            server.Start();
            servers.Add(server);
            return freePort;
        }

        /// <summary>A loopback port nobody listens on.</summary>
        protected static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int freePort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return freePort;
        }

        /// <summary>A second pool whose host and first VM have other names.</summary>
        protected string SecondPool()
        {
            string pool = Path.Combine(folder, "pool2.json");
            File.WriteAllText(pool, File.ReadAllText(poolFile).Replace("\"xenhost1\"", "\"xenhost2\"").Replace("\"web-server\"", "\"db-server\""));
            return pool;
        }

        private protected HostDetails Host(string name = "127.0.0.1", int hostPort = 0, string password = "xenroot")
        {
            HostDetails host = new HostDetails();
            host.HOSTNAME = name;
            host.PORT = hostPort == 0 ? port : hostPort;
            host.USERNAME = "root";
            host.PASSWORD = password;
            return host;
        }

        private protected void SaveHosts(params HostDetails[] hosts)
        {
            File.WriteAllLines("settings.conf", hosts.Select(h => h.HOSTNAME + "," + h.PORT + "," + h.USERNAME + "," + h.PASSWORD));
        }

        /// <summary>Runs the UI's queued work until the condition holds; fails after 20 seconds.</summary>
        protected static void PumpUntil(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 20000, "timed out waiting for " + what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        protected static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Runs an action on the next Settings dialog, from inside its modal loop.</summary>
        protected static void WhenSettingsShown(Action<Settings> action)
        {
            Timer timer = new Timer { Interval = 50 };
            dialogWatchers.Add(timer);
            timer.Tick += (sender, e) =>
            {
                Settings dialog = Application.OpenForms.OfType<Settings>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                action(dialog);
            };
            timer.Start();
        }

        /// <summary>Fills the Settings fields and presses Connect.</summary>
        protected static void Connect(Settings dialog, string host, string hostPort, string user, string password)
        {
            Field<TextBoxControl>(dialog, "textBox_host").TextBoxText = host;
            Field<TextBoxControl>(dialog, "textBox_port").TextBoxText = hostPort;
            Field<TextBoxControl>(dialog, "textBox_username").TextBoxText = user;
            Field<TextBoxControl>(dialog, "textBox_password").TextBoxText = password;
            Field<Button>(dialog, "button_connect").PerformClick();
        }

        /// <summary>Shows the main window as Program.Main does and waits until the tree is filled
        /// and the first pane populated.</summary>
        protected MainForm StartMainForm(int hosts = 1)
        {
            MainForm form = new MainForm();
            form.Show();
            TreeView tree = Field<TreeView>(form, "treeView1");
            PumpUntil(() => tree.Nodes.Count == hosts && tree.SelectedNode != null && Constants.ispopulated, "the tree");
            return form;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
