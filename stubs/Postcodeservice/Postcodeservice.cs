// Stand-in for the postcode web service that the ALNOTEC program asks for street and town (an outside
// service that cannot be had here). It answers GET /postcode/{postcode}/{huisnummer} from a postcode data
// file (postcode;straat;plaats) with {"straat": ..., "plaats": ...}, or 404 for an unknown postcode.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Postcodeservice
{
    public static class Postcodeservice
    {
        /// <summary>
        /// Starts answering on the address (for example http://localhost:8085/) from the data file.
        /// </summary>
        public static HttpListener Start(string Adres, string Bestand)
        {
            Dictionary<string, string[]> Postcodes = File.ReadAllLines(Bestand).Skip(1).Select(r => r.Split(';')).Where(v => v.Length == 3)
                .ToDictionary(v => v[0].Replace(" ", "").ToUpper(), v => v);
            HttpListener Luisteraar = new HttpListener();
            Luisteraar.Prefixes.Add(Adres);
            Luisteraar.Start();
            Luisteraar.BeginGetContext(Beantwoord, Tuple.Create(Luisteraar, Postcodes));
            return Luisteraar;
        }

        private static string Json(string Tekst)
        {
            return "\"" + Tekst.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private static void Beantwoord(IAsyncResult Resultaat)
        {
            var (Luisteraar, Postcodes) = (Tuple<HttpListener, Dictionary<string, string[]>>)Resultaat.AsyncState;
            if (!Luisteraar.IsListening) { return; }
            HttpListenerContext Context = Luisteraar.EndGetContext(Resultaat);
            Luisteraar.BeginGetContext(Beantwoord, Resultaat.AsyncState);
            string[] Delen = Context.Request.Url.AbsolutePath.Trim('/').Split('/');
            string Antwoord = "{}";
            if (Delen.Length == 3 && Delen[0] == "postcode" && Postcodes.TryGetValue(Delen[1].ToUpper(), out string[] Adres))
            {
                Antwoord = "{\"straat\": " + Json(Adres[1]) + ", \"plaats\": " + Json(Adres[2]) + "}";
            }
            else
            {
                Context.Response.StatusCode = 404;
            }
            byte[] Bytes = Encoding.UTF8.GetBytes(Antwoord);
            Context.Response.ContentType = "application/json";
            Context.Response.OutputStream.Write(Bytes, 0, Bytes.Length);
            Context.Response.Close();
        }

        public static void Main(string[] args)
        {
            string Adres = args.Length > 0 ? args[0] : "http://localhost:8085/";
            string Bestand = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "postcodes.csv");
            Start(Adres, Bestand);
            Console.WriteLine("Postcodeservice luistert op " + Adres + " (" + Bestand + ")");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
