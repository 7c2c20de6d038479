/*
 * Checks how a PluginSession behaves when a connection starts, and how its ReadConfig, Read and
 * Write calls answer on a port chosen by FreePort. Each test creates the session in a using block,
 * so it is disposed at the end. It calls Start with a port string before any remote call. It then
 * asserts on the view's buttons, the controllers' VrcUpdate values or the results returned for
 * that port. Read and Write take entries built by Info and Change, and each entry names a robot, a
 * VariableGroup and a variable name.
 */
using MotoSimEG_VRC;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;
using Xunit;
using static Plugin.Tests.PluginSession;

namespace Plugin.Tests
{
    /// <summary>
    /// The rules the jobs rest on: starting a connection, ReadConfig and the variable groups.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void StartIgnoresAPortThatIsNotANumber()
        {
            using (var session = new PluginSession())
            {
                // "12a4" is not a whole number, so the start must leave the view as it was: the
                // start button stays enabled, the stop button stays hidden and controller 0 keeps
                // VrcUpdate 0.
                session.Start("12a4");
                Assert.True(session.Control<Button>("StartConnectionBtn").Enabled);
                Assert.False(session.Control<Button>("StopConnectionBtn").Visible);
                Assert.Equal(0, session.Controller(0).VrcUpdate);
            }
        }

        [Fact]
        public void StartWithVrcUpdateUncheckedSetsZeroOnEveryController()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                // Both controllers are set to 1 first, so the assertion can pass only if a start
                // with vrcUpdate false writes 0 to every controller.
                session.Controller(0).VrcUpdate = 1;
                session.Controller(1).VrcUpdate = 1;
                session.Start(port.ToString(), vrcUpdate: false);
                Assert.All(session.Cell.Controllers.Cast<IController>(), x => Assert.Equal(0, x.VrcUpdate));
            }
        }

        [Fact]
        public void APortAlreadyServedGetsNoSecondServer()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString(), vrcUpdate: true);
                // The view is closed between two starts on the same port. The second start must
                // show "Already has Connection" and keep VrcUpdate at 1 from the first start, not
                // apply the false passed in.
                session.View.Close();
                session.Start(port.ToString(), vrcUpdate: false);
                Assert.Equal("Already has Connection", session.Control<Button>("StartConnectionBtn").Text);
                Assert.Equal(1, session.Controller(0).VrcUpdate);
                session.Stop();
                // ReadConfig gives null after Stop, so nothing is left answering on that port.
                Assert.Null(ReadConfig(port));
            }
        }

        [Fact]
        public void ReadConfigReportsRobotsOfAnUnconfiguredControllerWithAnEmptyConfig()
        {
            var cellFile = Path.Combine(Folder, "dx200-cell.json");
            // The cell has one DX200 controller with one robot. The shipped Yaskawa.json lists
            // only a YRC1000 controller, so the robot's Config is expected to equal a default
            // RobotConfig.
            File.WriteAllText(cellFile, "{ \"Controllers\": [ { \"Name\": \"C1\", \"Type\": \"DX200\", \"Robots\": [ \"MH5\" ] } ] }");
            var port = FreePort();
            using (var session = new PluginSession(cellFile))
            {
                session.Start(port.ToString());
                var robot = ReadConfig(port).RobotsConfigs.Single();
                Assert.Equal("MH5", robot.Name);
                Assert.Equal("DX200", robot.ContollerType);
                Assert.Equal(new RobotConfig(), robot.Config);
            }
        }

        [Fact]
        public void WriteFailsBadNamesAndAnUnknownAxisMovesNothing()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var value = new VariableValue { DoubleValue = 5 };
                // All five changes are expected to fail, including the "L" movement write. The
                // robot's angles must all still be 0 afterwards.
                var results = Write(port, Change("GP7", VariableGroup.Movement, "L", value), Change("GP7", VariableGroup.Movement, "Q", value),
                    Change("GP7", VariableGroup.Io, "x", new VariableValue { BoolValue = true }),
                    Change("GP7", VariableGroup.Variable, "", value), Change("GP7", VariableGroup.Variable, "Dx", value)).Results;

                Assert.All(results, x => Assert.False(x.Success));
                // Single throws unless controller 0 holds exactly one robot.
                var robot = (IRobot)session.Controller(0).Robots.Cast<object>().Single();
                Assert.All(robot.GetAngle().data, x => Assert.Equal(0, x));
            }
        }

        [Fact]
        public void ReadFailsOnlyTheEntriesWithBadNames()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var results = Read(port, Info("GP8", VariableGroup.Movement, "S"), Info("GP8", VariableGroup.Movement, "Q"),
                    Info("GP8", VariableGroup.Io, "x"), Info("GP8", VariableGroup.Io, "20"),
                    Info("GP8", VariableGroup.Variable, ""), Info("GP8", VariableGroup.Variable, "Dx"), Info("GP8", VariableGroup.Variable, "R1")).Results;

                // The expected flags follow the seven entries in order. "S", "20" and "R1"
                // succeed, while axis "Q", Io name "x", the empty name and "Dx" fail. Each bad
                // entry fails on its own without failing the others.
                Assert.Equal(new[] { true, false, false, true, false, false, true }, results.Select(x => x.Success));
            }
        }

        [Fact]
        public void ResultsComeBackGroupedByRobotThenByGroup()
        {
            var port = FreePort();
            using (var session = new PluginSession())
            {
                session.Start(port.ToString());
                var results = Read(port, Info("GP8", VariableGroup.Variable, "B1"), Info("GP7", VariableGroup.Io, "20"),
                    Info("GP8", VariableGroup.Movement, "S"), Info("GP7", VariableGroup.Movement, "T"), Info("GP8", VariableGroup.Variable, "B2")).Results;

                // The request order is GP8 B1, GP7 20, GP8 S, GP7 T, GP8 B2. Results come back
                // with GP8 before GP7. Within GP8, the Variable entries B1 and B2 come together,
                // in request order, before Movement S. Within GP7, Io 20 comes before Movement T.
                Assert.Equal(new[] { "GP8 B1", "GP8 B2", "GP8 S", "GP7 20", "GP7 T" }, results.Select(x => x.VariableInfo.RobotName + " " + x.VariableInfo.VariableName));
            }
        }
    }
}
