// Stand-in for the weather station, a device this machine does not have. It sends readings
// built from its command line, about once a second, and prints every command text it receives.
//   tcp PORT [name=value ...]  listens on loopback and sends each connected program one full
//                              frame as comma-separated hex tokens (24,5e,...,7e,2b)
//   ws URL [name=value ...]    connects to the program's web socket server and sends one
//                              text record ($,^, then the 20 values SetData reads)
// Names: ws wd hum press heading north temp roll pitch lat lon height.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

var values = new Dictionary<string, double>
{
    ["ws"] = 5, ["wd"] = 90, ["hum"] = 45, ["press"] = 1013, ["heading"] = 10, ["north"] = 12,
    ["temp"] = 20, ["roll"] = 1, ["pitch"] = 2, ["lat"] = 39.9, ["lon"] = 32.8, ["height"] = 900,
};
foreach (string arg in args.Skip(2))
{
    string[] pair = arg.Split('=');
    values[pair[0]] = double.Parse(pair[1], CultureInfo.InvariantCulture);
}
string[] floats = { "ws", "wd", "hum", "press", "heading", "north", "temp", "roll", "pitch", "lat" };

if (args.Length >= 2 && args[0] == "tcp")
{
    var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
    listener.Start();
    Console.WriteLine("station listening on 127.0.0.1:" + args[1]);
    while (true)
    {
        using TcpClient client = listener.AcceptTcpClient();
        NetworkStream stream = client.GetStream();
        Console.WriteLine("program connected");
        new Thread(() => PrintCommands(stream)) { IsBackground = true }.Start();
        try
        {
            while (true)
            {
                byte[] text = Encoding.ASCII.GetBytes(string.Join(",", Frame().Select(b => b.ToString("x2"))));
                stream.Write(text, 0, text.Length);
                Thread.Sleep(1000);
            }
        }
        catch (IOException)
        {
            Console.WriteLine("program disconnected");
        }
    }
}
else if (args.Length >= 2 && args[0] == "ws")
{
    using var socket = new WebSocketSharp.WebSocket(args[1]);
    socket.OnMessage += (sender, e) => Console.WriteLine("command: " + e.Data);
    socket.Connect();
    while (socket.ReadyState == WebSocketSharp.WebSocketState.Open)
    {
        DateTime now = DateTime.Now;
        var items = new List<string> { "$", "^" };
        items.AddRange(floats.Select(Text));
        items.AddRange(new[] { ((int)'N').ToString(), Text("lon"), ((int)'E').ToString(), Text("height") });
        items.AddRange(new[] { now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second }.Select(p => p.ToString()));
        socket.Send(string.Join(",", items));
        Thread.Sleep(1000);
    }
    Console.WriteLine("connection closed");
}
else
{
    Console.WriteLine("usage: tcp PORT [name=value ...] | ws URL [name=value ...]");
    return 1;
}
return 0;

// 60 bytes: "$^", ten floats, 'N', longitude, 'E', height, six date bytes, "~+".
byte[] Frame()
{
    DateTime now = DateTime.Now;
    var frame = new List<byte> { 0x24, 0x5e };
    foreach (string name in floats)
    {
        frame.AddRange(BitConverter.GetBytes((float)values[name]));
    }
    frame.Add((byte)'N');
    frame.AddRange(BitConverter.GetBytes((float)values["lon"]));
    frame.Add((byte)'E');
    frame.AddRange(BitConverter.GetBytes((float)values["height"]));
    frame.AddRange(new[] { now.Year % 100, now.Month, now.Day, now.Hour, now.Minute, now.Second }.Select(p => (byte)p));
    frame.AddRange(new byte[] { 0x7e, 0x2b });
    return frame.ToArray();
}

string Text(string name) => values[name].ToString(CultureInfo.InvariantCulture);

void PrintCommands(NetworkStream stream)
{
    byte[] buffer = new byte[1024];
    int count;
    try
    {
        while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            Console.WriteLine("command: " + Encoding.ASCII.GetString(buffer, 0, count));
        }
    }
    catch (IOException)
    {
    }
}
