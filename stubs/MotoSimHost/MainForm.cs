// Stand-in for the simulator's main window: it loads the plug-in, shows the ribbon that the
// plug-in adds and, refreshed, the state of the open cell.
using MotoSimEG_VRC;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MotoSimHost
{
    public class MainForm : Form
    {
        private const int PluginCookie = 1;

        private readonly FlowLayoutPanel _ribbon = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox _state = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly Timer _timer = new Timer { Interval = 500 };

        public MainForm()
        {
            Text = "Robot cell simulator (stand-in)";
            Width = 640;
            Height = 480;
            Controls.Add(_state);
            Controls.Add(_ribbon);
            App = new HostApplication(this, _ribbon, id => id == PluginCookie ? Plugin : null);
            _timer.Tick += (sender, args) => RefreshView();
            _timer.Start();
            FormClosed += (sender, args) => Unload();
        }

        public HostApplication App { get; }

        public IMotoSimPlugin Plugin { get; private set; }

        public Control Ribbon => _ribbon;

        /// <summary>
        /// Creates the class that implements IMotoSimPlugin in the given assembly and connects it.
        /// </summary>
        public void LoadPlugin(string assemblyFile)
        {
            var type = Assembly.LoadFrom(assemblyFile).GetTypes().First(x => typeof(IMotoSimPlugin).IsAssignableFrom(x) && !x.IsAbstract);
            Plugin = (IMotoSimPlugin)Activator.CreateInstance(type);
            Plugin.ConnectToMotoSim(App, PluginCookie);
        }

        public void Unload()
        {
            _timer.Stop();
            Plugin?.DisconnectFromMotoSim();
            Plugin = null;
        }

        public void RefreshView()
        {
            ((RibbonManager)App.RibbonManager).UpdateButtons();
            var state = (App.Cell as HostCell)?.Describe() ?? "No cell is open.";
            if (_state.Text != state)
                _state.Text = state;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            var mainWindow = new MainForm();
            if (args.Length > 0)
                mainWindow.App.Open(args[0]);
            mainWindow.LoadPlugin(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugin.YaskawaVRC.dll"));
            System.Windows.Forms.Application.Run(mainWindow);
        }
    }
}
