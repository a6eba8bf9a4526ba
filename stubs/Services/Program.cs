// The start for this machine: serves the doviz.com API stand-in and the news service stand-in on
// localhost, then runs the program unchanged in a new AppDomain that reads the program's own
// .exe.config and sends its doviz.com requests to the stand-in. It ends when the program does.
//   mono Services.exe path/to/ZenroTix.exe     (no argument: only serves)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Services
{
    public static class Sunucu
    {
        public const string Taban = "http://localhost:8790";
        static HttpListener dinleyici;

        /// <summary>The stand-in's clock, in Unix seconds; a test may hold it still.</summary>
        public static Func<long> Saat = () => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        public static void Baslat()
        {
            if (dinleyici != null) return;
            dinleyici = new HttpListener();
            dinleyici.Prefixes.Add(Taban + "/");
            dinleyici.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext istek = dinleyici.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Isle(istek));
                }
            }) { IsBackground = true }.Start();
        }

        static void Isle(HttpListenerContext istek)
        {
            HttpListenerResponse yanit = istek.Response;
            try
            {
                byte[] govde;
                if (istek.Request.Url.AbsolutePath == "/Konuhabersyravo.asmx" && istek.Request.HttpMethod == "POST")
                {
                    govde = HaberServisi.Yanit(istek.Request.Headers["SOAPAction"], out bool hata);
                    yanit.StatusCode = hata ? 500 : 200;
                    yanit.ContentType = "text/xml; charset=utf-8";
                }
                else
                {
                    string json = DovizApi.Yanit(istek.Request.Url.AbsolutePath, Saat());
                    yanit.StatusCode = json == null ? 404 : 200;
                    yanit.ContentType = "application/json; charset=utf-8";
                    govde = Encoding.UTF8.GetBytes(json ?? "{\"error\":\"not found\"}");
                }
                yanit.ContentLength64 = govde.Length;
                yanit.OutputStream.Write(govde, 0, govde.Length);
            }
            catch (IOException)
            {
                // The caller closed early, as the panels' pingControl does.
            }
            finally
            {
                yanit.Close();
            }
        }
    }

    /// <summary>Routes the doviz.com requests of the AppDomain it is made in to the stand-in.</summary>
    public class Yonlendirici : MarshalByRefObject, IWebRequestCreate
    {
        string taban;

        public void Kur(string taban)
        {
            this.taban = taban;
            foreach (string onek in new[] { "http://doviz.com/", "http://www.doviz.com/", "https://www.doviz.com/" })
                WebRequest.RegisterPrefix(onek, this);
        }

        public WebRequest Create(Uri uri) => WebRequest.CreateHttp(taban + uri.PathAndQuery);
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Sunucu.Baslat();
            Console.WriteLine("Stand-ins serving on " + Sunucu.Taban);
            if (args.Length == 0)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            string exe = Path.GetFullPath(args[0]);
            var kurulum = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain alan = AppDomain.CreateDomain("ZenroTix", null, kurulum);
            var yonlendirici = (Yonlendirici)alan.CreateInstanceFromAndUnwrap(typeof(Yonlendirici).Assembly.Location, typeof(Yonlendirici).FullName);
            yonlendirici.Kur(Sunucu.Taban);
            return alan.ExecuteAssembly(exe);
        }
    }
}
