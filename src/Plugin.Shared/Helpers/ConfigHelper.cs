/*
 * Loads the JSON configuration file into a ConfigModel, returning null when the file is missing.
 * For IO entries of one type, it also finds the largest value a caller-supplied selector yields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Plugin.Shared.Models;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;

namespace Plugin.Shared.Helpers
{
    public static class ConfigHelper
    {
        public static ConfigModel ReadConfigurationFile(string path)
        {
            try
            {
                if (!File.Exists(path)) return null;

                var text = File.ReadAllText(path);

                return JsonConvert.DeserializeObject<ConfigModel>(text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetConfigParamCount(IEnumerable<RobotIOConfig> configs, string key,
            Func<RobotIOConfig, int> func)
        {
            // Prepend(0) keeps Max from throwing when nothing matches. No matches gives 0, and
            // selected values 3 and 5 give 5.
            return configs.Where(x => x.Type == key).Select(func).Prepend(0).Max();
        }
    }
}
