/*
 * Tests the static ConfigHelper and TypesHelper directly, without a session. They cover reading
 * the plugin's Yaskawa.json from PluginSession.Folder, picking a count from IO configs, and
 * mapping variable keys, CLR types and TypeCode values to type-name strings.
 */
using Plugin.Shared.Helpers;
using System;
using System.IO;
using System.Linq;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;
using Xunit;

namespace Plugin.Tests
{
    public class SharedHelperTests
    {
        [Fact]
        public void ReadConfigurationFileReadsThePluginsSettings()
        {
            var config = ConfigHelper.ReadConfigurationFile(Path.Combine(PluginSession.Folder, "Config", "Yaskawa.json"));
            Assert.Equal(1, config.Version);
            Assert.Equal(1234, config.ServerConfiguration.DefaultPort);
            Assert.Equal("MotoSimPluginLog.txt", config.ServerConfiguration.LogFilePath);
            // Single asserts that the file lists exactly one controller.
            var controller = config.Controllers.Single();
            Assert.Equal("YRC1000", controller.Type);
            Assert.Equal(new[] { "Input", "Output" }, controller.IO.Select(x => x.Type));
            Assert.Equal(new[] { "B", "I", "D", "R" }, controller.Variables.Select(x => x.Key));
        }

        [Fact]
        public void ReadConfigurationFileGivesNullForAMissingFile()
        {
            Assert.Null(ConfigHelper.ReadConfigurationFile(Path.Combine(PluginSession.Folder, "Config", "Missing.json")));
        }

        [Fact]
        public void GetConfigParamCountGivesTheLargestMatchingCountOrZero()
        {
            var configs = new[]
            {
                new RobotIOConfig { Type = "Input", Count = 3 },
                new RobotIOConfig { Type = "Input", Count = 5 },
                new RobotIOConfig { Type = "Output", Count = -2 },
            };
            // For "Input" the counts 3 and 5 give 5. "Output" has only -2 yet gives 0, so the
            // result never drops below 0. "Other" matches no entry and also gives 0.
            Assert.Equal(5, ConfigHelper.GetConfigParamCount(configs, "Input", x => x.Count));
            Assert.Equal(0, ConfigHelper.GetConfigParamCount(configs, "Output", x => x.Count));
            Assert.Equal(0, ConfigHelper.GetConfigParamCount(configs, "Other", x => x.Count));
        }

        [Fact]
        public void TypesHelperMapsKeysTypesAndTypeCodes()
        {
            // The unknown key "X" maps to double, like "D" and "R".
            Assert.Equal(new[] { typeof(byte), typeof(int), typeof(double), typeof(double), typeof(double) }, new[] { "B", "I", "D", "R", "X" }.Select(TypesHelper.GetTypeByKey));
            // For each of the four known keys, the direct key-to-string lookup must agree with
            // going from key to type to string.
            Assert.All(new[] { "B", "I", "D", "R" }, x => Assert.Equal(TypesHelper.GetStringTypeByKey(x), TypesHelper.GetStringByType(TypesHelper.GetTypeByKey(x))));
            // A null key falls back to "Real", just as "X" falls back to double above.
            Assert.Equal(new[] { "Byte", "Integer", "Real", "Real", "Real" }, new[] { "B", "I", "D", "R", null }.Select(TypesHelper.GetStringTypeByKey));
            // Both long and an enum type map to "Integer", decimal and float map to "Real", and a
            // null type also gives "Real".
            Assert.Equal(new[] { "Boolean", "Integer", "Integer", "Real", "Real", "Byte", "String", "Real", "Real" },
                new[] { typeof(bool), typeof(long), typeof(DayOfWeek), typeof(double), typeof(decimal), typeof(byte), typeof(string), typeof(float), null }.Select(TypesHelper.GetStringByType));
            Assert.Equal(typeof(int), TypesHelper.GetTypeByTypeCode(TypeCode.Int32));
        }
    }
}
