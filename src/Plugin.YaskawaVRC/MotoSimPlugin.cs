using Grpc.Core.Logging;
using MotoSimEG_VRC;
using Plugin.Shared.Helpers;
using Plugin.Shared.Models;
using Plugin.YaskawaVRC.Connectivity;
using Plugin.YaskawaVRC.Interfaces;
using Plugin.YaskawaVRC.Models;
using Plugin.YaskawaVRC.Views;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Plugin.YaskawaVRC
{
    /// <summary>
    /// Main Plugin Entry.
    /// </summary>
    public class MotoSimPlugin : IMotoSimPlugin
    {
        /// <summary>
        /// Set once in ConnectToMotoSim and released and nulled in DisconnectFromMotoSim, so it is
        /// only valid between those two calls.
        /// </summary>
        Application app;
        IRibbonMgr iRibbon;

        int PluginID;
        MotoStruct MotoSt;

        int GrpID1;

        private readonly ConfigModel _configuration;
        private readonly IConnectivityService _connectivityService;
        private bool _connectivityViewOpened = false;
        private const string ConfigPath = "Config\\Yaskawa.json";

        /// <summary>
        /// Initializes a new instance of the <see cref="MotoSimPlugin"/> class.
        /// </summary>
        public MotoSimPlugin()
        {
            // Configuration is read in the constructor, before the host connects, so gRPC logging
            // can be set up before any gRPC server starts.
            _configuration = LoadConfigurationFile();
            // Returns without setting anything when the configuration is null.
            SetupGrpcLogging(_configuration);


            _connectivityService = new ConnectivityService(_configuration);
        }


        public void ConnectToMotoSim(object MotoSimObj, int cookie)
        {
            app = (Application)MotoSimObj;
            PluginID = cookie;
            app.ScreenUpdating = 1;
            MotoSt = new MotoStruct();
            _connectivityService.SetApplication(app);



            AddRibbons();

        }

        public void DisconnectFromMotoSim()
        {
            // All gRPC channels and servers are stopped before the ribbon and COM objects are
            // released, so no remote call reaches the application after it is released.
            Task.WaitAll(Grpc.Core.GrpcEnvironment.ShutdownChannelsAsync(), Grpc.Core.GrpcEnvironment.KillServersAsync());

            RemoveRibbons();

            // The ribbon category must be removed while iRibbon is still alive, so RemoveRibbons
            // has to run before this release.
            Marshal.ReleaseComObject(iRibbon);
            iRibbon = null;

            Marshal.ReleaseComObject(app);
            app = null;

            // Collect and wait for finalizers so that leftover runtime callable wrappers release
            // their COM references before the host unloads the plug-in.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private ConfigModel LoadConfigurationFile()
        {
            // The config file path is resolved against the plug-in assembly's folder, not the
            // host's working directory.
            return ConfigHelper.ReadConfigurationFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ConfigPath));
        }
        private void SetupGrpcLogging(ConfigModel configuration)
        {
            if (configuration == null)
            {
                return;
            }
            var defaultServerOptions = new ServerConfiguration();
            var serverConfiguration = configuration.ServerConfiguration ?? defaultServerOptions;


            //Setup gRPC logging
            if (serverConfiguration.LoggingEnabled)
            {
                // GRPC_VERBOSITY and GRPC_TRACE are set as environment variables, so they only
                // take effect if they are set before the gRPC native library starts.
                Environment.SetEnvironmentVariable("GRPC_VERBOSITY", serverConfiguration.GrpcLogVerbosity ?? defaultServerOptions.GrpcLogVerbosity);
                Environment.SetEnvironmentVariable("GRPC_TRACE", serverConfiguration.GrpcTrace ?? defaultServerOptions.GrpcTrace);

                var logFilePath = !String.IsNullOrWhiteSpace(serverConfiguration.LogFilePath) ? serverConfiguration.LogFilePath : defaultServerOptions.LogFilePath;
                var assemblyDirectoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Relative log paths are resolved against the plug-in folder. The writer appends,
                // and AutoFlush keeps the log complete if the host exits abruptly.
                Grpc.Core.GrpcEnvironment.SetLogger(new TextWriterLogger(new StreamWriter(Path.IsPathRooted(logFilePath) ? logFilePath : Path.Combine(assemblyDirectoryName, logFilePath), true) { AutoFlush = true }));
            }
        }
        /// <summary>
        /// Add new ribbon categories and buttons 
        /// </summary>
        private bool AddRibbons()
        {
            // Getting access to the MotoSim_EG's ribbon api
            iRibbon = app.RibbonManager;

            // Creating temporary files to store bitmaps, which are used to show ribbon icons.
            var bitmapIcon = new BitmapIcon();
            // The ribbon API takes bitmap file paths, not images, so each icon is written to a
            // temporary file first.
            string smallBitmap = bitmapIcon.CreateFile(Properties.Resources.RibbonIconSmall1);
            string largeBitmap = bitmapIcon.CreateFile(Properties.Resources.RibbonIconLarge1);

            // Adding new ribbon category.
            // GrpID1 is a unique ID of the added ribbon category. It is required for add new ribbon buttons on this category.
            GrpID1 = iRibbon.AddCategory(PluginID, "Connectivity", smallBitmap, largeBitmap);

            // Adding new ribbon button in category "Connectivity" which will call ShowConnectivityView function.
            iRibbon.AddButton(PluginID, GrpID1, "Connectivity", "VC Integration", "TelveVo Integration", "", 0, 0, "ShowConnectivityView", "EnableCheckConnectivityView");

            // Deleting temporary bitmap files.
            bitmapIcon.CleanFiles();

            return true; // The ribbon has been added successfully
        }

        /// <summary>
        /// Delete ribbons from MotoSim_VRC
        /// </summary>
        private bool RemoveRibbons()
        {
            // You have to remove all plugin's elements from API ribbon api.
            // Removing the ribbon category "grpID1" 
            iRibbon.RemoveCategory(PluginID, GrpID1);
            return true;
        }

        public void ShowConnectivityView()
        {
            // Allows only one connectivity window at a time. The flag is cleared when that window
            // closes.
            if (!_connectivityViewOpened)
            {

                var connectivityView = new ConnectivityView(app, _connectivityService, _configuration);
                connectivityView.Closed += (sender, args) => _connectivityViewOpened = false;
                connectivityView.Show();
                _connectivityViewOpened = true;
            }
        }

        /// <summary>
        /// Called by the ribbon under the name passed to AddButton. It returns 1 to enable the
        /// button and 0 to disable it when no cell is loaded.
        /// </summary>
        public int EnableCheckConnectivityView()
        {
            if (app.Cell == null)
            {
                return 0;
            }
            else
            {
                return 1;
            }

        }
    }
}
