// Stand-in for the navigation server. It answers from its folder: "Exist?mapName=N" gives the mesh version kept in
// <folder>/N.txt ("-1" when none). Run: NavServer.exe <folder> [url].
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace NavServer
{
    public class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _folder;

        public Server(string url, string folder)
        {
            _folder = folder;
            _listener.Prefixes.Add(url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "NavServer" }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = _listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(Answer(context.Request));
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private string Answer(HttpListenerRequest request)
        {
            var q = request.QueryString;
            string job = request.Url.AbsolutePath.Trim('/');
            string file = job == "Exist" ? Path.Combine(_folder, q["mapName"] + ".txt") : "";
            return File.Exists(file) ? File.ReadAllText(file) : "-1";
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            using (new Server(args.Length > 1 ? args[1] : "http://127.0.0.1:47900/", args[0]))
                Console.ReadLine();
        }
    }
}
