/*
 * Declares the object-in, object-out asynchronous operations to set up, start, stop and send over
 * a named pipe.
 */
using System.Threading.Tasks;

namespace GALRALIX.Connect.Common.NamedPipe.Electron
{
    public interface INamedPipeService
    {
        Task<object> InitializeNamedPipe(object input);

        Task<object> Invoke(object input);

        Task<object> Start(object dummy);

        Task<object> Stop(object dummy);

        Task<object> SendNovaSearchParameters(object input);
    }
}
