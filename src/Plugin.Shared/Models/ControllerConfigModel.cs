/*
 * Defines the shape of the JSON configuration read by ConfigHelper. The root holds a version,
 * server settings and a list of controllers, and each controller lists IO ranges and typed
 * variable entries.
 */
using System.Collections.Generic;

namespace Plugin.Shared.Models
{
    public class ConfigModel
    {
        public int Version { get; set; }
        public ServerConfiguration ServerConfiguration { get; set; }
        public List<ControllerConfigModel> Controllers { get; set; }
    }

    public class ServerConfiguration
    {
        public bool LoggingEnabled { get; set; }
        /// <summary>
        /// Property initializers supply these defaults, and Newtonsoft only overwrites properties
        /// present in the JSON, so omitted keys keep them. A missing ServerConfiguration object,
        /// though, leaves that property null.
        /// </summary>
        public int DefaultPort { get; set; } = 1234;
        public string GrpcLogVerbosity { get; set; } = "ERROR";
        public string GrpcTrace { get; set; } = "call_error";
        public string LogFilePath { get; set; } = "MotoSimPluginLog.txt";
    }

    public class ControllerConfigModel
    {
        public string Type { get; set; }
        public ICollection<RobotIOConfigModel> IO { get; set; }
        public ICollection<RobotVariableConfigModel> Variables { get; set; }
    }

    public class RobotIOConfigModel
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public int StartIndex { get; set; }
        public int Count { get; set; }
        public bool Readonly { get; set; }
    }

    public class RobotVariableConfigModel
    {
        public string Type { get; set; }
        public string Key { get; set; }
        public int Count { get; set; }
    }
}
