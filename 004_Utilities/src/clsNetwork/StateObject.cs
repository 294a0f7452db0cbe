using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Utilities.clsNetwork
{
    /// <summary>
    /// Per-connection state for asynchronous socket receives. Incoming bytes land in a fixed
    /// 1024-byte buffer and are collected in sb.
    /// </summary>
    public class StateObject
    {
        // Client socket.  
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 1024;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data string.  
        public StringBuilder sb = new StringBuilder();       
    }
}
