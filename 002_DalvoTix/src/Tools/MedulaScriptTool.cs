/*
 * Helpers for running a script in a browser page: a URL check that lets only HTTPS pages on one
 * domain or its subdomains through, a wrapper that runs a script inside eval with a try, and a
 * parser for the wrapper's JSON result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace DalvoTix.Tools
{
    public static class MedulaScriptTool
    {
        public static bool IzinliSayfa(string url)
        {
            Uri uri;
            // Any subdomain matches through the leading dot, so "x.sgk.gov.tr" passes while
            // "xsgk.gov.tr" and any http URL fail.
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.Scheme == "https"
                && (uri.Host.Equals("sgk.gov.tr", StringComparison.OrdinalIgnoreCase)
                    || uri.Host.EndsWith(".sgk.gov.tr", StringComparison.OrdinalIgnoreCase));
        }

        public static string Sarmala(string script)
        {
            // The script is embedded as a JSON string literal, so eval gets it unchanged whatever
            // quotes or newlines it holds; any thrown error becomes {ok:false}.
            return "(()=>{try{return {ok:true,value:eval(" + JsonConvert.SerializeObject(script)
                + ")};}catch(e){return {ok:false};}})()";
        }

        public static string Sonuc(string json)
        {
            JObject result = JObject.Parse(json);
            // A missing or null "ok" counts as false.
            if (!((bool?)result["ok"]).GetValueOrDefault())
            {
                throw new InvalidOperationException("Medula sayfasında beklenen alan bulunamadı.");
            }
            // A missing value gives the text null, and strings come back JSON-quoted, e.g. "abc"
            // with its quotes.
            return (result["value"] ?? JValue.CreateNull()).ToString(Formatting.None);
        }
    }
}
