/*
 * Test helpers that give each test its own settings file and a local web site. TestIni writes an
 * INI into a fresh temporary folder and points Program's static per-user folders at it. TestWeb
 * serves a fixed map of path to bytes on a loopback port from a background thread until it is
 * disposed. Text, Feed and Noise build bodies for that map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// The tests share Program's static settings, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenreTra.Tests
{
    static class TestIni
    {
        /// <summary>
        /// Points Program at a new per-user folder holding an INI with this text.
        /// </summary>
        public static string Write(string text)
        {
            // A new GUID folder per call keeps one test's INI apart from another's.
            string folder = Path.Combine(Path.GetTempPath(), "ZenreTraTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Program.UserAppDataFolder = folder;
            Program.UserTempAppDataFolder = folder;
            string file = Path.Combine(folder, "ZenreTra.ini");
            // Turns the text's \n line breaks into the platform's newline before writing.
            File.WriteAllText(file, text.Replace("\n", Environment.NewLine));
            return file;
        }
    }

    /// <summary>
    /// A web site on 127.0.0.1 serving the given paths, 404 for the rest.
    /// </summary>
    sealed class TestWeb : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, byte[]> files;
        /// <summary>
        /// The port is picked once per instance, and field initializers run before the constructor,
        /// so Url is set before it is added to Prefixes.
        /// </summary>
        public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public TestWeb(Dictionary<string, byte[]> files)
        {
            this.files = files;
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background thread does not keep the test process alive if Dispose is never called.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        /// <summary>
        /// Arguments are read in pairs, title then description, so Feed("T", "a", "b") makes one
        /// item titled a.
        /// </summary>
        public static string Feed(string title, params string[] itemTitlesAndDescriptions)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>" + title + "</title>");
            for (int i = 0; i < itemTitlesAndDescriptions.Length; i += 2)
                sb.Append("<item><title>" + itemTitlesAndDescriptions[i] + "</title><description>" +
                          itemTitlesAndDescriptions[i + 1] + "</description></item>");
            return sb.Append("</channel></rss>").ToString();
        }

        /// <summary>
        /// A picture of random pixels, which hardly compresses, in the given format.
        /// </summary>
        public static byte[] Noise(int width, int height, System.Drawing.Imaging.ImageFormat format)
        {
            // Seeding from width * height gives the same pixels for the same size on every run.
            Random random = new Random(width * height);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(width, height))
            using (MemoryStream ms = new MemoryStream())
            {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bmp.SetPixel(x, y, System.Drawing.Color.FromArgb(random.Next(0x1000000) | unchecked((int)0xFF000000)));
                bmp.Save(ms, format);
                return ms.ToArray();
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is freed again by Stop so
            // HttpListener can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    byte[] body;
                    // Keys are matched against the path only, such as "/feed.xml", so any query
                    // string is ignored.
                    if (files.TryGetValue(ctx.Request.Url.AbsolutePath, out body))
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                    else
                        ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, which ends the Serve loop
            // through its catch.
            listener.Close();
        }
    }
}
