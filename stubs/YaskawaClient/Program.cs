// Stand-in for the program that connects to the plug-in's gRPC server: a short command-line client
// that calls YaskawaService on localhost and prints each response message as it comes.
using Grpc.Core;
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;

namespace YaskawaClient
{
    public static class Program
    {
        private const string Usage = "YaskawaClient <port> config | read <robot> <Group>:<name> ... | write <robot> <Group>:<name>=<value> ... | watch <count>";

        public static int Main(string[] args)
        {
            if (args.Length < 2 || (args[1] != "config" && args.Length < 3))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            var channel = new Channel("localhost:" + args[0], ChannelCredentials.Insecure);
            var client = new YaskawaService.YaskawaServiceClient(channel);
            try
            {
                switch (args[1])
                {
                    case "config":
                        Console.WriteLine(client.ReadConfig(new ReadConfigRequest()));
                        break;
                    case "read":
                        var read = new ReadVariablesRequest();
                        read.Variables.AddRange(args.Skip(3).Select(x => Info(args[2], x)));
                        Console.WriteLine(client.ReadVariables(read));
                        break;
                    case "write":
                        var write = new WriteVariablesRequest();
                        write.VariablesToWrite.AddRange(args.Skip(3).Select(x => Change(args[2], x)));
                        Console.WriteLine(client.WriteVariables(write));
                        break;
                    case "watch":
                        Watch(client, int.Parse(args[2])).Wait();
                        break;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }
            finally
            {
                channel.ShutdownAsync().Wait();
            }
            return 0;
        }

        /// <summary>
        /// "Movement:L", "Io:10" or "Variable:D3" for the given robot.
        /// </summary>
        private static VariableInfo Info(string robot, string item)
        {
            var parts = item.Split(new[] { ':' }, 2);
            return new VariableInfo
            {
                RobotName = robot,
                VariableGroup = (VariableGroup)Enum.Parse(typeof(VariableGroup), parts[0], true),
                VariableName = parts[1]
            };
        }

        /// <summary>
        /// "Movement:L=10.5", "Io:10=true" or "Variable:D3=2": Io takes a bool, the others a double.
        /// </summary>
        private static VariableChange Change(string robot, string item)
        {
            var parts = item.Split(new[] { '=' }, 2);
            var info = Info(robot, parts[0]);
            var value = info.VariableGroup == VariableGroup.Io
                ? new VariableValue { BoolValue = bool.Parse(parts[1]) }
                : new VariableValue { DoubleValue = double.Parse(parts[1], CultureInfo.InvariantCulture) };
            return new VariableChange { VariableInfo = info, Value = value };
        }

        private static async Task Watch(YaskawaService.YaskawaServiceClient client, int count)
        {
            using (var cancel = new CancellationTokenSource())
            using (var call = client.Watch(new HealthCheckRequest(), cancellationToken: cancel.Token))
            {
                for (int i = 0; i < count && await call.ResponseStream.MoveNext(); i++)
                    Console.WriteLine(call.ResponseStream.Current);
                cancel.Cancel();
            }
        }
    }
}
