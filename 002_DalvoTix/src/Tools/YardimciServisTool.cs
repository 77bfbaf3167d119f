/*
 * Provides small web helpers: reading a response body as text with a size cap, and opening https
 * links in the default handler with a warning on any failure. MetinOku and Ac are assignable
 * delegates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal static class YardimciServisTool
    {
        internal static string SinirliMetniOku(TextReader reader)
        {
            StringBuilder text = new StringBuilder();
            char[] buffer = new char[4096];
            int count;
            // Asks for at most one character beyond the 2,000,000 limit. At exactly 2,000,000
            // characters the request size is 1, so one more character throws, while end of stream
            // returns the text.
            while ((count = reader.Read(buffer, 0, Math.Min(buffer.Length, 2000001 - text.Length))) != 0)
            {
                if (count > 2000000 - text.Length) { throw new InvalidDataException(); }
                text.Append(buffer, 0, count);
            }
            return text.ToString();
        }

        internal static Func<string, string> MetinOku = url =>
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 8000;
            request.ReadWriteTimeout = 8000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            { return SinirliMetniOku(reader); }
        };
        internal static Action<string> Ac = target => Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });

        internal static void BaglantiAc(string url)
        {
            try
            {
                Uri target;
                // Anything other than an absolute https URI is turned into an exception, so it
                // ends at the same warning.
                if (!Uri.TryCreate(url, UriKind.Absolute, out target) || target.Scheme != Uri.UriSchemeHttps) { throw new ArgumentException(); }
                Ac(target.AbsoluteUri);
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Bağlantı açılamadı. İnternet bağlantınızı ve varsayılan tarayıcınızı kontrol ediniz.");
            }
        }
    }
}
