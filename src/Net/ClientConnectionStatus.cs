using Hazel.Rpc;

namespace Hazel.Net
{
    /// <summary>
    /// Specifies the current status of a TCP Client
    /// </summary>
    public enum ClientConnectionStatus
    {
        /// <summary>
        /// The connection has been closed or could not be established.
        /// </summary>
        Disconnected = 0,
        /// <summary>
        /// The connection is established and active.
        /// </summary>
        Connected = 1,
        /// <summary>
        /// The client is attempting to connect to a server.
        /// </summary>
        Connecting = 2,
        /// <summary>
        /// The connection could not be established.
        /// </summary>
        FailedToConnect = 3,
    };
}
