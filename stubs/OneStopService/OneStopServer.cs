// Stand-in for the one-stop settlement SOAP service: answers SOAP 1.1 calls of its three methods, each taking
// one JSON string (jsonStr), from the request and what it keeps in the process.
// - OneStopInter: adds or replaces a settlement record (by unit and invoice number); answers "1", or the
//   missing or wrong fields separated by commas.
// - ONESTOP_SETTLEMENT_INTF: the records of that person (ID_NO and NAME), with the invoice number and the
//   discharge date when given, as JSON strings.
// - ONESTOP_UNITMESS: the institution of UNIT_CODE as JSON, from the file OneStopUnits.txt (lines
//   `unit code|unit name|area code|area name`) in $ONESTOP_DIR, else beside this program; none when unknown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace OneStopService
{
    public class OneStopServer
    {
        private const string Ns = "http://tempuri.org/";
        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        /// <summary>unit code + "|" + invoice number → (time kept, record)</summary>
        private readonly Dictionary<string, Tuple<DateTime, JObject>> _records = new Dictionary<string, Tuple<DateTime, JObject>>();

        public OneStopServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "OneStopService", Serve);
        }

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            string reply;
            int status = 200;
            try
            {
                XElement call = HttpStandIn.SoapCall(HttpStandIn.ReadBody(ctx, Encoding.UTF8));
                string op = call.Name.LocalName;
                JObject json = JObject.Parse(call.Elements().FirstOrDefault(e => e.Name.LocalName == "jsonStr")?.Value ?? "{}");
                string result;
                lock (_lock) result = Handle(op, json);
                reply = HttpStandIn.SoapEnvelope($"<{op}Response xmlns=\"{Ns}\"><{op}Result>{result}</{op}Result></{op}Response>");
            }
            catch (Exception ex)
            {
                status = 500;
                reply = HttpStandIn.SoapEnvelope($"<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{SecurityElement.Escape(ex.Message)}</faultstring></soap:Fault>");
            }
            HttpStandIn.Send(ctx, status, "text/xml; charset=utf-8", reply, false);
        }

        /// <summary>The result element's content of one call.</summary>
        private string Handle(string method, JObject json)
        {
            switch (method)
            {
                case "OneStopInter":
                    return SecurityElement.Escape(Keep(json));
                case "ONESTOP_SETTLEMENT_INTF":
                    return Strings(Find(json));
                case "ONESTOP_UNITMESS":
                    JObject unit = Unit(Text(json, "UNIT_CODE"));
                    return Strings(unit == null ? new JObject[0] : new[] { unit });
            }
            throw new InvalidOperationException("没有该方法:" + method);
        }

        private static string Strings(IEnumerable<JObject> items) =>
            string.Concat(items.Select(o => "<string>" + SecurityElement.Escape(o.ToString(Newtonsoft.Json.Formatting.None)) + "</string>"));

        private static string Text(JObject json, string name) => ((string)json[name] ?? "").Trim();

        /// <summary>OneStopInter: checks the record and keeps it under its unit and invoice number.</summary>
        private string Keep(JObject json)
        {
            var errors = new List<string>();
            foreach (string name in new[] { "UNIT_CODE", "ID_NO", "NAME", "INVOICE_NO", "HOSPITALDATE_END" })
            {
                if (Text(json, name) == "") errors.Add(name + ":不能为空");
            }
            foreach (string name in new[] { "COST_TOTAL", "COST_XNH", "COST_DBBX", "COST_CIVILAFFAIRSALL" })
            {
                decimal value;
                if (Text(json, name) != "" && !decimal.TryParse(Text(json, name), out value)) errors.Add(name + ":不是金额");
            }
            if (errors.Count > 0) return string.Join(",", errors);
            _records[Text(json, "UNIT_CODE") + "|" + Text(json, "INVOICE_NO")] = Tuple.Create(DateTime.Now, json);
            return "1";
        }

        /// <summary>ONESTOP_SETTLEMENT_INTF: the kept records of that person, as the query's answer.</summary>
        private IEnumerable<JObject> Find(JObject query)
        {
            string end = Day(Text(query, "HOSPITALDATE_END"));
            foreach (Tuple<DateTime, JObject> item in _records.Values.OrderBy(r => r.Item1))
            {
                JObject r = item.Item2;
                if (Text(r, "ID_NO") != Text(query, "ID_NO") || Text(r, "NAME") != Text(query, "NAME")) continue;
                if (Text(query, "INVOICE_NO") != "" && Text(r, "INVOICE_NO") != Text(query, "INVOICE_NO")) continue;
                if (end != "" && Day(Text(r, "HOSPITALDATE_END")) != end) continue;
                var answer = (JObject)r.DeepClone();
                JObject unit = Unit(Text(r, "UNIT_CODE"));
                answer["CREATE_UNITNAME"] = unit != null ? (string)unit["UNIT_NAME"] : Text(r, "UNIT_CODE");
                answer["CHECK_UNITNAME"] = Text(query, "CREATE_UNIT");
                answer["CREATE_DATE"] = item.Item1.ToString("yyyy-MM-dd HH:mm:ss");
                yield return answer;
            }
        }

        private static string Day(string text)
        {
            DateTime day;
            return DateTime.TryParse(text, out day) ? day.ToString("yyyy-MM-dd") : "";
        }

        /// <summary>The institution of that code from OneStopUnits.txt, or null.</summary>
        private static JObject Unit(string code)
        {
            string dir = Environment.GetEnvironmentVariable("ONESTOP_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.GetDirectoryName(typeof(OneStopServer).Assembly.Location);
            string path = Path.Combine(dir, "OneStopUnits.txt");
            if (code == "" || !File.Exists(path)) return null;
            string[] f = File.ReadAllLines(path, Encoding.UTF8).Select(l => l.Split('|')).FirstOrDefault(p => p[0].Trim() == code);
            if (f == null) return null;
            return new JObject
            {
                ["UNIT_CODE"] = code, ["UNIT_NAME"] = f.Length > 1 ? f[1].Trim() : "",
                ["AREA_CODE"] = f.Length > 2 ? f[2].Trim() : "", ["AREA_NAME"] = f.Length > 3 ? f[3].Trim() : ""
            };
        }
    }
}
