using Grpc.Core;
using MotoSimHost;
using Plugin.YaskawaVRC;
using Plugin.YaskawaVRC.Views;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugin.Tests
{
    /// <summary>
    /// The plug-in as the simulator joins it: the stand-in's main window opens a cell, loads
    /// Plugin.YaskawaVRC.dll and connects it; the connectivity window is opened by the ribbon button
    /// and driven through its own controls.
    /// </summary>
    public sealed class PluginSession : IDisposable
    {
        /// <summary>
        /// The test output folder, which must hold the plug-in, cell.json and Config/Yaskawa.json.
        /// </summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public PluginSession(string cellFile = "cell.json")
        {
            // Installed before any form is made so that work posted to this thread's
            // synchronization context runs on this thread; it runs only while messages are pumped,
            // as WaitFor does.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Window = new MainForm();
            // The cell is opened before the plug-in connects; null leaves the application with no
            // cell.
            if (cellFile != null)
                Window.App.Open(Path.Combine(Folder, cellFile));
            Window.LoadPlugin(Path.Combine(Folder, "Plugin.YaskawaVRC.dll"));
            // Showing the window makes its buttons visible, which PerformClick needs, since a
            // button that cannot be selected ignores it.
            Window.Show();
        }

        public MainForm Window { get; }
        public MotoSimPlugin Plugin => (MotoSimPlugin)Window.Plugin;
        public HostCell Cell => (HostCell)Window.App.Cell;
        /// <summary>
        /// Null when no connectivity window is open; SingleOrDefault throws if two are.
        /// </summary>
        public ConnectivityView View => System.Windows.Forms.Application.OpenForms.OfType<ConnectivityView>().SingleOrDefault();

        /// <summary>
        /// Looks through every ribbon category and expects exactly one button in all of them
        /// together.
        /// </summary>
        public Button RibbonButton => Window.Ribbon.Controls.Cast<Control>().SelectMany(x => x.Controls.OfType<Button>()).Single();

        /// <summary>
        /// Finds a control by Name among the window's direct children only; an unknown name gives
        /// null, and with no window open this throws.
        /// </summary>
        public T Control<T>(string name) where T : Control => (T)View.Controls[name];

        /// <summary>
        /// Indexes the controllers in the order the cell file lists them.
        /// </summary>
        public HostController Controller(int index) => (HostController)Cell.Controllers[index];

        public ConnectivityView OpenView()
        {
            RibbonButton.PerformClick();
            return View;
        }

        /// <summary>
        /// Types the port, sets the Vrc Update box and clicks Start Connection.
        /// </summary>
        public void Start(string port, bool vrcUpdate = true)
        {
            // Reuses an already open window, so Start can follow OpenView or run on its own.
            if (View == null)
                OpenView();
            Control<TextBox>("cmbPort").Text = port;
            Control<CheckBox>("checkBoxVrcUpdate").Checked = vrcUpdate;
            // Start returns right after the click without waiting for anything.
            Control<Button>("StartConnectionBtn").PerformClick();
        }

        public void Stop()
        {
            Control<Button>("StopConnectionBtn").PerformClick();
            // Stop pumps messages until Start Connection is enabled again, and tests treat that as
            // the server being down.
            WaitFor(() => Control<Button>("StartConnectionBtn").Enabled);
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to 10 seconds, pumping the message loop between checks; the
            // assertion rechecks once, so a condition still false at the end fails the test.
            for (var end = DateTime.UtcNow.AddSeconds(10); !condition() && DateTime.UtcNow < end; Thread.Sleep(20))
                System.Windows.Forms.Application.DoEvents();
            Assert.True(condition());
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused loopback port; the listener is stopped at once
            // so the plug-in can bind the port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Calls the server on the port; null when nothing serves it.
        /// </summary>
        public static TResponse Call<TResponse>(int port, Func<YaskawaService.YaskawaServiceClient, DateTime, TResponse> call) where TResponse : class
        {
            var channel = new Channel("localhost:" + port, ChannelCredentials.Insecure);
            try
            {
                // The deadline is three seconds from now and each helper passes it to its call, so
                // a server that accepts but never answers also ends the call.
                return call(new YaskawaService.YaskawaServiceClient(channel), DateTime.UtcNow.AddSeconds(3));
            }
            catch (RpcException e) when (e.StatusCode == StatusCode.Unavailable || e.StatusCode == StatusCode.DeadlineExceeded)
            {
                return null;
            }
            finally
            {
                // The channel is shut down on every path, including after a null result.
                channel.ShutdownAsync().Wait();
            }
        }

        public static ReadConfigResponse ReadConfig(int port) => Call(port, (client, deadline) => client.ReadConfig(new ReadConfigRequest(), deadline: deadline));

        public static VariableInfo Info(string robot, VariableGroup group, string name) => new VariableInfo { RobotName = robot, VariableGroup = group, VariableName = name };

        public static VariableChange Change(string robot, VariableGroup group, string name, VariableValue value) => new VariableChange { VariableInfo = Info(robot, group, name), Value = value };

        public static ReadVariablesResponse Read(int port, params VariableInfo[] items)
        {
            var request = new ReadVariablesRequest();
            request.Variables.AddRange(items);
            return Call(port, (client, deadline) => client.ReadVariables(request, deadline: deadline));
        }

        public static WriteVariablesResponse Write(int port, params VariableChange[] items)
        {
            var request = new WriteVariablesRequest();
            request.VariablesToWrite.AddRange(items);
            return Call(port, (client, deadline) => client.WriteVariables(request, deadline: deadline));
        }

        public void Dispose()
        {
            // The connectivity window is closed before Unload stops the timer and disconnects the
            // plug-in; the main window is disposed last.
            View?.Close();
            Window.Unload();
            Window.Dispose();
        }
    }
}
