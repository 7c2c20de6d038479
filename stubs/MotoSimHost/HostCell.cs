// Stand-in for the simulator's cell: controllers, robots, I/O and variables held in memory, built
// from a small JSON cell file (see cell.json).
using MotoSimEG_VRC;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace MotoSimHost
{
    public class HostCell : Cell
    {
        private readonly HostControllers _controllers = new HostControllers();

        public HostCell(string cellFileName)
        {
            var cell = JObject.Parse(File.ReadAllText(cellFileName));
            foreach (var controller in cell["Controllers"])
                _controllers.Add(new HostController(_controllers, (string)controller["Name"], (string)controller["Type"], controller["Robots"].Select(x => (string)x)));
        }

        public IControllers Controllers => _controllers;

        /// <summary>
        /// The cell's state as the main window shows it.
        /// </summary>
        public string Describe()
        {
            var text = new StringBuilder();
            foreach (HostController controller in _controllers)
                controller.Describe(text);
            return text.ToString();
        }
    }

    public class HostControllers : List<IController>, IControllers
    {
        public Cell Parent => null;

        public string Current { get; set; }

        public IController Get(string controllerName) => this.FirstOrDefault(x => x.Name == controllerName);

        public void Remove(string controllerName) => RemoveAll(x => x.Name == controllerName);

        public void Refresh() { }

        IEnumerator IControllers.GetEnumerator() => GetEnumerator();
    }

    public class HostController : IController
    {
        private readonly HostRobots _robots;
        private readonly HostIO _io;
        private readonly HostValiable _valiable = new HostValiable();

        public HostController(IControllers parent, string name, string type, IEnumerable<string> robotNames)
        {
            Parent = parent;
            Name = name;
            Type = type;
            _robots = new HostRobots(this);
            _robots.AddRange(robotNames.Select(x => new HostRobot(_robots, x)));
            _io = new HostIO(this);
        }

        public string Name { get; }
        public string Type { get; }
        public IControllers Parent { get; }
        public IRobots Robots => _robots;
        public IIO IO => _io;
        public IValiable Valiable => _valiable;
        public int VrcUpdate { get; set; }

        public IJobs Jobs => null;
        public ITools Tools => null;
        public IUserFrames UserFrames => null;
        public IFile File => null;
        public IPlay Play => null;
        public IServo Servo => null;
        public IParam Param => null;
        public Array ControlGroupNames => null;
        public IHwSignal HwSignal => null;
        public IAlarm Alarm => null;
        public int ShowPendant { set { } }
        public int ShowPositionPanel { set { } }

        public void Describe(StringBuilder text)
        {
            text.AppendLine($"Controller {Name} ({Type})  VrcUpdate={VrcUpdate}");
            foreach (HostRobot robot in _robots)
                text.AppendLine($"  Robot {robot.Name}: {string.Join(" ", robot.GetAngle().data)}");
            foreach (var io in _io.Values.OrderBy(x => x.Key))
                text.AppendLine($"  IO {io.Key} = {io.Value}");
            foreach (var variable in _valiable.Values.OrderBy(x => x.Key))
                text.AppendLine($"  Variable {variable.Key} = {variable.Value}");
        }
    }

    public class HostRobots : List<HostRobot>, IRobots
    {
        public HostRobots(IController parent)
        {
            Parent = parent;
        }

        public IController Parent { get; }
    }

    public class HostRobot : IRobot
    {
        private double[] _pulse = new double[(int)DefSize.PULSE_DATA];

        public HostRobot(IRobots parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public string Name { get; }
        public IRobots Parent { get; }

        public Pulse GetAngle() => new Pulse { data = (double[])_pulse.Clone() };

        public void SetAngle(ref Pulse pulse) => _pulse = (double[])pulse.data.Clone();
    }

    public class HostIO : IIO
    {
        public readonly ConcurrentDictionary<int, int> Values = new ConcurrentDictionary<int, int>();

        public HostIO(IController parent)
        {
            Parent = parent;
        }

        public IController Parent { get; }

        public int GetData(int address) => Values.TryGetValue(address, out int data) ? data : 0;

        public void SetData(int address, int data) => Values[address] = data;
    }

    public class HostValiable : IValiable
    {
        public readonly ConcurrentDictionary<string, double> Values = new ConcurrentDictionary<string, double>();

        public double GetData(string type, int index) => Values.TryGetValue(type + index, out double data) ? data : 0;

        public void SetData(string type, int index, double data) => Values[type + index] = data;
    }
}
