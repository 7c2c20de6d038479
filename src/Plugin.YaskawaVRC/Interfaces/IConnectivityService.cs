/*
 * Contract for managing gRPC connections by port: register, check, close one or all, and supply
 * the simulation application.
 */
using System.Threading.Tasks;
using MotoSimEG_VRC;
using Plugin.YaskawaVRC.Models;

namespace Plugin.YaskawaVRC.Interfaces
{
    internal interface IConnectivityService
    {
        bool HasConnection(int port);
        Task CloseConnections(int port);
        Task CloseConnections();
        void AddConnection(ConnectivityItem item);
        void SetApplication(Application application);
    }
}
