// Stands in for the AutoUpdater.NET library, which no registry here serves.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static string InstallationPath;
        public static string DownloadPath;
        public static string HttpUserAgent;
        public static bool RunUpdateAsAdmin;

        public static void Start(string appCast)
        {
            Task.Run(async () =>
            {
                HttpClient client = new HttpClient();
                client.DefaultRequestHeaders.UserAgent.ParseAdd(HttpUserAgent);
                XElement item = XElement.Parse(await client.GetStringAsync(appCast));
                if (new Version(item.Element("version").Value) <= Assembly.GetEntryAssembly().GetName().Version)
                {
                    return;
                }

                Uri url = new Uri(new Uri(appCast), item.Element("url").Value);
                string file = Path.Combine(DownloadPath, Path.GetFileName(url.LocalPath));
                File.WriteAllBytes(file, await client.GetByteArrayAsync(url));
                if (Path.GetExtension(file).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    ZipFile.ExtractToDirectory(file, InstallationPath, true);
                }
                else
                {
                    Process.Start(new ProcessStartInfo(file) { UseShellExecute = true, Verb = RunUpdateAsAdmin ? "runas" : "" });
                }
            });
        }
    }
}
