/*
 * Holds one connection's port, its VrcUpdate flag and its gRPC server.
 */
using Grpc.Core;

namespace Plugin.YaskawaVRC.Models
{
    class ConnectivityItem
    {
        public int Port { get; set; }

        public bool VrcUpdate { get; set; }

        public Server GrpcServer { get; set; }
    }
}
