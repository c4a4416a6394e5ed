// Stand-in for a camera: there is no camera here. It listens on 127.0.0.1 (port 4001 unless one is
// given) and prints what each connection sends: the request line of an HTTP request, which it
// answers 200, or else the bytes in hex, as a serial device server passes on to a camera.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIn
{
    internal static class Program
    {
        private const int DefaultPort = 4001;

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("camera stand-in listening on 127.0.0.1:{0}", port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[4096];
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string text = Encoding.ASCII.GetString(buffer, 0, count);
                        if (text.StartsWith("GET ") || text.StartsWith("POST "))
                        {
                            Console.WriteLine(text.Substring(0, text.IndexOf('\r') >= 0 ? text.IndexOf('\r') : text.Length));
                            byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            stream.Write(answer, 0, answer.Length);
                            return;
                        }
                        Console.WriteLine(BitConverter.ToString(buffer, 0, count).Replace('-', ' '));
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
