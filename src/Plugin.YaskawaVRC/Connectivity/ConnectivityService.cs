/*
 * Hosts one gRPC server per registered port, each exposing a service that reads and writes the
 * robot motion, I/O and variable data of the simulated cell held by the Application.
 * SetApplication needs to run before AddConnection, since each new service captures the
 * application held at that moment and the item's VrcUpdate flag is pushed to the cell's
 * controllers then. Read and write requests are grouped by robot name and then by variable group,
 * and each group is routed to robot or controller extension methods. Servers are stopped with
 * KillAsync per port or all together, and the finalizer also stops all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MotoSimEG_VRC;
using Plugin.Shared.Models;
using Plugin.YaskawaVRC.Extensions;
using Plugin.YaskawaVRC.Interfaces;
using Plugin.YaskawaVRC.Models;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;

namespace Plugin.YaskawaVRC.Connectivity
{
    class ConnectivityService : IConnectivityService
    {
        /// <summary>
        /// Read only when AddConnection builds a service, so replacing it later does not reach
        /// services already created.
        /// </summary>
        private Application _application;
        private readonly ConfigModel _config;
        /// <summary>
        /// Items are appended per AddConnection call; duplicate ports are not rejected here, so
        /// callers can use HasConnection to check first.
        /// </summary>
        private readonly List<ConnectivityItem> _connectivityItems = new List<ConnectivityItem>();
        /// <summary>
        /// Overwritten on each AddConnection, so it refers only to the newest item's service; each
        /// server keeps its own instance.
        /// </summary>
        private YaskawaItemService _yaskawaItemService;

        public ConnectivityService(ConfigModel configuration)
        {
            _config = configuration;
        }

        /// <summary>
        /// Waits synchronously on CloseConnections so the servers are killed during finalization;
        /// errors from KillAsync are caught and printed there.
        /// </summary>
        ~ConnectivityService()
        {
            CloseConnections().Wait();
            _application = null;
        }

        public void SetApplication(Application application)
        {
            _application = application;
        }

        public void AddConnection(ConnectivityItem item)
        {
            // A fresh service per item, bound to the current application and config.
            _yaskawaItemService = new YaskawaItemService(_application, _config);
            // Listens on localhost at the item's port with insecure credentials, that is, without
            // TLS.
            item.GrpcServer = new global::Grpc.Core.Server
            {
                Services = { YaskawaService.BindService(_yaskawaItemService) },
                Ports = { new global::Grpc.Core.ServerPort("localhost", item.Port, global::Grpc.Core.ServerCredentials.Insecure) }
            };
            // The update flag is applied to every controller in the cell, not only those tied to
            // this port, so the last added item decides it.
            if(_application?.Cell != null)
                foreach (IController controller in _application.Cell.Controllers)
                    controller.VrcUpdate = item.VrcUpdate ? 1 : 0;


            // Start runs before the item is listed, so if it throws the item is never registered
            // and HasConnection stays false for that port.
            item.GrpcServer.Start();
            _connectivityItems.Add(item);
        }

        public bool HasConnection(int port)
        {
            try
            {
                return _connectivityItems.Any(x => x.Port == port);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task CloseConnections(int port)
        {
            // Only the first item with this port is killed and removed; an unknown port does
            // nothing.
            ConnectivityItem connectivityItem = _connectivityItems.FirstOrDefault(x => x.Port == port);
            if (connectivityItem != null)
            {
                await connectivityItem.GrpcServer.KillAsync();
                _connectivityItems.Remove(connectivityItem);
            }
        }
        public async Task CloseConnections()
        {
            try
            {
                // ToList takes a snapshot so items can be removed while looping; if one KillAsync
                // throws, the loop stops, the error is printed and the remaining items stay
                // listed.
                foreach (ConnectivityItem connectivityItem in _connectivityItems.ToList())
                {
                    await connectivityItem.GrpcServer.KillAsync();
                    _connectivityItems.Remove(connectivityItem);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        private class YaskawaItemService : YaskawaService.YaskawaServiceBase
        {
            private readonly Application _application;
            private readonly ConfigModel _config;

            public YaskawaItemService(Application application, ConfigModel config)
            {
                _application = application;
                _config = config;
            }

            /// <summary>
            /// Streams a Serving status about once per second until the caller cancels; on an error
            /// it prints the exception and tries to send ServiceUnknown once.
            /// </summary>
            public override async Task Watch(HealthCheckRequest request, global::Grpc.Core.IServerStreamWriter<HealthCheckResponse> responseStream, global::Grpc.Core.ServerCallContext context)
            {
                try
                {
                    while (!context.CancellationToken.IsCancellationRequested)
                    {
                        await Task.Delay(1000);
                        await responseStream.WriteAsync(new HealthCheckResponse { Status = HealthCheckResponse.Types.ServingStatus.Serving });
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    await responseStream.WriteAsync(new HealthCheckResponse { Status = HealthCheckResponse.Types.ServingStatus.ServiceUnknown });
                }
            }

            /// <summary>
            /// Builds one entry per robot of each controller in the cell, and all robots of one
            /// controller share the same RobotConfig object; Success is true even when the cell is
            /// null and no entries are returned.
            /// </summary>
            public override async Task<ReadConfigResponse> ReadConfig(ReadConfigRequest request, global::Grpc.Core.ServerCallContext context)
            {
                var readConfigResponse = new ReadConfigResponse();

                if (_application.Cell != null)
                {
                    foreach (IController controller in _application.Cell.Controllers)
                    {
                        string controllerType = controller.Type;
                        // Matches the whole type name, so another type that only contains the
                        // controller's type is not taken; the first match wins.
                        ControllerConfigModel controllerConfig = _config?.Controllers.FirstOrDefault(x => x.Type == controllerType);

                        // Controllers without a matching config entry still list their robots,
                        // with an empty config.
                        var robotConfig = new RobotConfig();
                        if (controllerConfig != null)
                        {
                            robotConfig.Variables.AddRange(controllerConfig.Variables.Select(x => new RobotVariableConfig { Count = x.Count, Key = x.Key, Type = x.Type }));
                            robotConfig.Ios.AddRange(controllerConfig.IO.Select(x => new RobotIOConfig { Count = x.Count, Type = x.Type, Name = x.Name, StartIndex = x.StartIndex, Readonly = x.Readonly }));
                            // Axis names come from the shared constant list rather than the
                            // controller config, but are added only when a config entry matched.
                            robotConfig.Movements.AddRange(Plugin.Shared.Constants.Constants.MovementNames.Select(x => new RobotMovementConfig { AxisName = x }));
                        }

                        foreach (IRobot robot in controller.Robots)
                            readConfigResponse.RobotsConfigs.Add(new ControllerRobotConfig { Name = robot.Name, ContollerType = controllerType, Config = robotConfig });
                    }
                }

                readConfigResponse.Success = true;
                return readConfigResponse;
            }



            public override async Task<ReadVariablesResponse> ReadVariables(ReadVariablesRequest request, global::Grpc.Core.ServerCallContext context)
            {
                var readVariablesResponse = new ReadVariablesResponse();
                // GroupBy keeps first-occurrence order, so for requests A/Movement, B/Variable,
                // A/Io the calls run as A/Movement, A/Io, B/Variable and results follow that
                // order, not the request order.
                IEnumerable<IGrouping<string, VariableInfo>> robotGroups = request.Variables.GroupBy(x => x.RobotName);
                var results = new List<VariableReadResult>();
                foreach (IGrouping<string, VariableInfo> robotGroup in robotGroups)
                    foreach (IGrouping<VariableGroup, VariableInfo> variableGroup in robotGroup.GroupBy(x => x.VariableGroup).ToList())
                    {
                        results.AddRange(ReadVariablesByGroup(robotGroup.Key, variableGroup.Key, variableGroup.ToList()));
                    }

                readVariablesResponse.Results.AddRange(results);
                return readVariablesResponse;
            }


            public override async Task<WriteVariablesResponse> WriteVariables(WriteVariablesRequest request, global::Grpc.Core.ServerCallContext context)
            {
                var writeVariablesResponse = new WriteVariablesResponse();
                // Same two-level grouping as ReadVariables, keyed on each change's VariableInfo.
                IEnumerable<IGrouping<string, VariableChange>> robotGroups = request.VariablesToWrite.GroupBy(x => x.VariableInfo.RobotName);
                var results = new List<VariableWriteResult>();
                foreach (IGrouping<string, VariableChange> robotGroup in robotGroups)
                    foreach (IGrouping<VariableGroup, VariableChange> variableGroup in robotGroup.GroupBy(x => x.VariableInfo.VariableGroup).ToList())
                    {
                        results.AddRange(WriteVariablesByGroup(robotGroup.Key, variableGroup.Key, variableGroup.ToList()));
                    }

                writeVariablesResponse.Results.AddRange(results);
                return writeVariablesResponse;
            }

            private IEnumerable<VariableWriteResult> WriteVariablesByGroup(string robotName, VariableGroup group, IList<VariableChange> items)
            {
                // The controller is taken as the robot's grandparent in the cell's object tree.
                IRobot robot = _application.GetRobotByName(robotName);
                IController controller = robot.Parent.Parent;
                switch (group)
                {
                    case VariableGroup.Movement:
                        // All movement changes for one robot are applied in a single TryMoveRobot
                        // call, so every item in the group reports the same success flag.
                        bool result = robot.TryMoveRobot(items);
                        return items.Select(x => new VariableWriteResult { VariableInfo = x.VariableInfo, Success = result });
                    case VariableGroup.Io:
                        return controller.TrySetIO(items);
                    case VariableGroup.Variable:
                        return controller.TrySetVariable(items);
                    default:
                        // A group not listed above returns null.
                        return default;
                }
            }

            /// <summary>
            /// Mirrors WriteVariablesByGroup: axis reads go to the robot, I/O and variable reads go
            /// to its controller, each helper returning per-item results.
            /// </summary>
            private IEnumerable<VariableReadResult> ReadVariablesByGroup(string robotName, VariableGroup group, IList<VariableInfo> items)
            {
                IRobot robot = _application.GetRobotByName(robotName);
                IController controller = robot.Parent.Parent;

                switch (group)
                {
                    case VariableGroup.Movement:
                        return robot.TryReadRobot(items);
                    case VariableGroup.Io:
                        return controller.TryGetIO(items);
                    case VariableGroup.Variable:
                        return controller.TryGetVariable(items);
                    default:
                        return default;
                }
            }

        }
    }
}
