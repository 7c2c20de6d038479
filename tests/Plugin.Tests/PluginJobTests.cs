using Grpc.Core;
using MotoSimEG_VRC;
using Plugin.YaskawaVRC;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;
using Xunit;
using static Plugin.Tests.PluginSession;

namespace Plugin.Tests
{
    /// <summary>
    /// One test a job, through the plug-in as the stand-in simulator loads it.
    /// </summary>
    public class PluginJobTests
    {
        [Fact]
        public void LoadAndConnectAddsTheRibbonAndCleansTheIconFiles()
        {
            // The .tmp files already in the temp folder are recorded first, so the last assertion
            // counts only files left behind by loading and connecting the plug-in.
            var tempFiles = Directory.GetFiles(Path.GetTempPath(), "*.tmp");
            using (var session = new PluginSession())
            {
                // Single fails unless the plug-in added exactly one category; two picture boxes
                // mean both bitmap files still existed when AddCategory read them, since it skips
                // missing files.
                var category = session.Window.Ribbon.Controls.Cast<Control>().Single();
                Assert.Equal("Connectivity", category.Name);
                Assert.Equal(2, category.Controls.OfType<PictureBox>().Count());
                Assert.Equal("VC Integration", session.RibbonButton.Text);
                Assert.Equal(1, session.Window.App.ScreenUpdating);
                // Except leaves only the .tmp files that are new since the snapshot; none may
                // remain, so the icon files written for AddCategory must have been deleted again.
                Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "*.tmp").Except(tempFiles));
            }
        }

        [Fact]
        public void RibbonButtonIsEnabledOnlyWithACellOpen()
        {
            // With cellFile null no cell is opened, so the plug-in's enable-check first runs while
            // the application's Cell is still null.
            using (var session = new PluginSession(cellFile: null))
            {
                // RefreshView runs UpdateButtons directly instead of waiting for the 500 ms timer;
                // a button is enabled only when the plug-in's enable-check method returns exactly
                // 1.
                session.Window.RefreshView();
                Assert.False(session.RibbonButton.Enabled);
                // Opening the cell afterwards must change the check's answer without reconnecting
                // the plug-in.
                session.Window.App.Open(Path.Combine(Folder, "cell.json"));
                session.Window.RefreshView();
                Assert.True(session.RibbonButton.Enabled);
            }
        }

        [Fact]
        public void RibbonButtonShowsOneConnectivityWindowWithTheDefaultPort()
        {
            using (var session = new PluginSession())
            {
                var view = session.OpenView();
                // A second click while the window is open must not create another; View uses
                // SingleOrDefault, which would also throw on two open windows.
                session.RibbonButton.PerformClick();
                Assert.Same(view, session.View);
                // 1234 is the port the window offers before anything is typed.
                Assert.Equal("1234", session.Control<TextBox>("cmbPort").Text);
                view.Close();
                // Once the window is closed, the button creates a new one rather than showing the
                // old one.
                Assert.NotSame(view, session.OpenView());
            }
        }

        [Fact]
        public void StartServesThePortAndSetsVrcUpdate()
        {
            // FreePort gives a port nothing listens on, so a non-null ReadConfig proves that Start
            // made the plug-in serve it.
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString(), vrcUpdate: true);
                Assert.NotNull(ReadConfig(port));
                // Checking the Vrc Update box must set VrcUpdate to 1 on every controller of the
                // cell, not only the first.
                Assert.All(session.Cell.Controllers.Cast<IController>(), x => Assert.Equal(1, x.VrcUpdate));
                // While connected, the port box and Start are disabled and Stop is shown; the next
                // test checks that Stop reverses this.
                Assert.False(session.Control<TextBox>("cmbPort").Enabled);
                Assert.False(session.Control<Button>("StartConnectionBtn").Enabled);
                Assert.Equal("Already has Connection", session.Control<Button>("StartConnectionBtn").Text);
                Assert.True(session.Control<Button>("StopConnectionBtn").Visible);
            }
        }

        [Fact]
        public void StopEndsTheServerAndResetsTheButtons()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                // Stop waits until Start is enabled again, so by now the server must refuse the
                // call and ReadConfig returns null.
                session.Stop();
                Assert.Null(ReadConfig(port));
                Assert.True(session.Control<TextBox>("cmbPort").Enabled);
                Assert.Equal("Start Connection", session.Control<Button>("StartConnectionBtn").Text);
                Assert.False(session.Control<Button>("StopConnectionBtn").Visible);
            }
        }

        [Fact]
        public void ReadConfigReportsEveryRobotWithItsControllersConfig()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var response = ReadConfig(port);
                Assert.True(response.Success);
                // Robots are listed across controllers; the cell's first controller holds only
                // GP7, and GP12 is the last robot of the second, as the read and write tests use
                // them.
                Assert.Equal(new[] { "GP7", "GP8", "GP12" }, response.RobotsConfigs.Select(x => x.Name));
                var config = response.RobotsConfigs[2];
                // The controller's Type from the cell file is reported with each of its robots.
                Assert.Equal("YRC1000", config.ContollerType);
                // The axis names give the order of values in the pulse array: S is element 0 and T
                // element 5.
                Assert.Equal(new[] { "S", "L", "U", "R", "B", "T" }, config.Config.Movements.Select(x => x.AxisName));
                // Variables are listed by the type keys that IValiable takes; the third, D, is
                // reported as Real with 100 entries.
                Assert.Equal(new[] { "B", "I", "D", "R" }, config.Config.Variables.Select(x => x.Key));
                Assert.Equal("Real", config.Config.Variables[2].Type);
                Assert.Equal(100, config.Config.Variables[2].Count);
                // Of the two I/O ranges the first is read-only and the second, writable one starts
                // at 10010, the range the read and write tests use.
                Assert.Equal(new[] { true, false }, config.Config.Ios.Select(x => x.Readonly));
                Assert.Equal(10010, config.Config.Ios[1].StartIndex);
            }
        }

        [Fact]
        public void ReadVariablesReadsAxesIoAndVariables()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var robot = (IRobot)session.Controller(1).Robots.Cast<object>().Last();
                var pulse = new Pulse { data = new double[] { 1, 2, 3, 4, 5, 6, 7, 8 } };
                robot.SetAngle(ref pulse);
                session.Controller(1).IO.SetData(10010, 1);
                session.Controller(1).Valiable.SetData("D", 3, 2.5);

                // Five items in one request: an axis, a set and an unset output, a variable, and a
                // variable name with no index.
                var results = Read(port, Info("GP12", VariableGroup.Movement, "U"), Info("GP12", VariableGroup.Io, "10010"),
                    Info("GP12", VariableGroup.Io, "10011"), Info("GP12", VariableGroup.Variable, "D3"), Info("GP12", VariableGroup.Variable, "X")).Results;

                // Each item gets its own result, so the bad name X fails alone without failing the
                // rest of the request.
                Assert.Equal(new[] { true, true, true, true, false }, results.Select(x => x.Success));
                // U is the third axis, so it reads element 2 of the pulse array, which holds 3.
                Assert.Equal(3, results[0].VariableValue.DoubleValue);
                // Output 10010 was set to 1 and reads true; 10011 was never set, HostIO returns 0
                // for it, and it reads false.
                Assert.Equal(new[] { true, false }, results.Skip(1).Take(2).Select(x => x.VariableValue.BoolValue));
                // D3 reads the value stored under the key made of type D and index 3.
                Assert.Equal(2.5, results[3].VariableValue.DoubleValue);
            }
        }

        [Fact]
        public void WriteVariablesMovesAxesAndSetsIoAndVariables()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var results = Write(port, Change("GP7", VariableGroup.Movement, "L", new VariableValue { DoubleValue = 10.5 }),
                    Change("GP7", VariableGroup.Movement, "T", new VariableValue { DoubleValue = -2 }),
                    Change("GP7", VariableGroup.Io, "10012", new VariableValue { BoolValue = true }),
                    Change("GP7", VariableGroup.Variable, "I7", new VariableValue { DoubleValue = 42 }),
                    Change("GP7", VariableGroup.Variable, "I", new VariableValue { DoubleValue = 1 })).Results;

                Assert.Equal(new[] { true, true, true, true, false }, results.Select(x => x.Success));
                var controller = session.Controller(0);
                var robot = (IRobot)controller.Robots.Cast<object>().Single();
                Assert.Equal(new double[] { 0, 10.5, 0, 0, 0, -2, 0, 0 }, robot.GetAngle().data);
                Assert.Equal(1, controller.IO.GetData(10012));
                Assert.Equal(42, controller.Valiable.GetData("I", 7));
            }
        }

        [Fact]
        public void WatchStreamsServingAboutOnceASecondUntilCancelled()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            using (var cancel = new CancellationTokenSource())
            {
                session.Start(port.ToString());
                var channel = new Channel("localhost:" + port, ChannelCredentials.Insecure);
                // The cancellation token is how this test ends the stream; the call is disposed
                // only after the cancelled read has been checked.
                var call = new YaskawaService.YaskawaServiceClient(channel).Watch(new HealthCheckRequest(), cancellationToken: cancel.Token);
                var clock = Stopwatch.StartNew();
                for (var i = 0; i < 2; i++)
                {
                    // Result blocks until the next message arrives; each message must report
                    // Serving.
                    Assert.True(call.ResponseStream.MoveNext().Result);
                    Assert.Equal(HealthCheckResponse.Types.ServingStatus.Serving, call.ResponseStream.Current.Status);
                }
                // Two messages must take between 1.5 and 5 seconds, so the server neither sends
                // them back to back nor stalls.
                Assert.InRange(clock.Elapsed.TotalSeconds, 1.5, 5);
                cancel.Cancel();
                // After Cancel the next MoveNext fails; Wait wraps the RpcException in an
                // AggregateException, whose single RpcException must carry Cancelled.
                Assert.Equal(StatusCode.Cancelled, Assert.ThrowsAny<AggregateException>(() => call.ResponseStream.MoveNext().Wait()).InnerExceptions.OfType<RpcException>().Single().StatusCode);
                call.Dispose();
                channel.ShutdownAsync().Wait();
            }
        }

        [Fact]
        public void LoggingEnabledInTheConfigWritesTheGrpcLogBesideThePlugin()
        {
            // The test edits the plug-in's configuration file in place beside the test assembly
            // and puts the original text back in the finally block.
            var configFile = Path.Combine(Folder, "Config", "Yaskawa.json");
            var logFile = Path.Combine(Folder, "LoggingTest.log");
            var config = File.ReadAllText(configFile);
            // The old log is removed first, so File.Exists below can only see a file written by
            // this run; File.Delete does nothing when the file is absent.
            File.Delete(logFile);
            try
            {
                // The replacements match the file's exact text; if its spacing differs nothing
                // changes, logging stays off and the assertion fails.
                File.WriteAllText(configFile, config.Replace("\"LoggingEnabled\": false", "\"LoggingEnabled\": true").Replace("MotoSimPluginLog.txt", "LoggingTest.log"));
                // Only the constructor runs here, so the log must be set up before any connect.
                new MotoSimPlugin();
                Assert.True(File.Exists(logFile));
            }
            finally
            {
                File.WriteAllText(configFile, config);
                // The gRPC logger is global to the process, so the console logger is put back to
                // keep later tests from writing into the test log.
                Grpc.Core.GrpcEnvironment.SetLogger(new Grpc.Core.Logging.ConsoleLogger());
            }
        }

        [Fact]
        public void DisconnectStopsServersAndRemovesTheRibbon()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                // Unload disconnects the plug-in as closing the main window would; Dispose calls
                // Unload again later, which does nothing once Plugin is null.
                session.Window.Unload();
                Assert.Null(ReadConfig(port));
                // Disconnecting must also remove the plug-in's ribbon category.
                Assert.Empty(session.Window.Ribbon.Controls);
            }
        }
    }
}
