// Stand-in for the OpcUaHelper / OPC UA client library, which no package registry here serves.
// The calibration rig's PLC is a device: this client keeps the PLC's node values itself. A write
// stores the value (and prints it), a read returns what was stored or the type's default.
using System;
using System.Collections.Generic;

namespace OpcUaHelper
{
    public class OpcUaClient
    {
        private readonly Dictionary<string, object> nodes = new Dictionary<string, object>();

        public bool Connected { get; private set; }

        /// <summary>
        /// Connects only to an opc.tcp:// URL; anything else leaves the client unconnected.
        /// </summary>
        public void ConnectServer(string serverUrl)
        {
            Connected = Uri.TryCreate(serverUrl, UriKind.Absolute, out Uri uri) && uri.Scheme == "opc.tcp";
        }

        public void Disconnect()
        {
            Connected = false;
        }

        public T ReadNode<T>(string tag)
        {
            lock (nodes)
            {
                return nodes.TryGetValue(tag, out object value) ? (T)value : default(T);
            }
        }

        public void WriteNode<T>(string tag, T value)
        {
            lock (nodes)
            {
                nodes[tag] = value;
            }
            Console.WriteLine("PLC write " + tag + " = " + value);
        }
    }
}

namespace Opc.Ua
{
    public class DataValue
    {
        public object WrappedValue { get; set; }
    }

    public class MonitoredItemNotification
    {
        public DataValue Value { get; set; }
    }
}

namespace Opc.Ua.Client
{
    public class MonitoredItem
    {
    }

    public class MonitoredItemNotificationEventArgs : EventArgs
    {
        public object NotificationValue { get; set; }
    }
}
