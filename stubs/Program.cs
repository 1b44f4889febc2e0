// Stand-in for the Web API that the form tests, which is not part of this project: a small
// HttpListener on http://localhost:28642/ (loopback only) that answers GETs of the routes in
// routes.txt with the records in data.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Web_API_GET_REST_Test.Stubs
{
    static class Program
    {
        private const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;

        static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;

            // [Route("api/Departments/{ID:int}")] gives { "Departments", "{ID:int}" }
            List<string[]> routes = File.ReadLines(Path.Combine(folder, "routes.txt"))
                .Select(line => line.Trim())
                .Where(line => line.StartsWith("[Route(\"api/"))
                .Select(line => line.Substring(12, line.IndexOf('"', 12) - 12).Split('/'))
                .ToList();
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(folder, "data.json")));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:28642/");
            listener.Start();
            Console.WriteLine("Web API stand-in listening on http://localhost:28642/api/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    JToken answer = Answer(context.Request.Url.AbsolutePath, routes, data);
                    context.Response.StatusCode = answer == null ? 404 : 200;
                    body = answer == null ? "Not found" : answer.ToString(Formatting.None);
                }
                catch (FormatException fe)
                {
                    context.Response.StatusCode = 400;
                    body = fe.Message;
                }

                Console.WriteLine("{0} {1}", context.Response.StatusCode, context.Request.Url);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// matches the path against the route templates and returns what that route answers
        /// </summary>
        /// <returns>a number (Count), an array of records, or null where nothing matches</returns>
        private static JToken Answer(string path, List<string[]> routes, JObject data)
        {
            string[] asked = path.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (!asked[0].Equals("api", IgnoreCase))
            {
                return null;
            }
            asked = asked.Skip(1).ToArray();

            // where two templates match, the one with more literal segments wins
            string[] route = routes
                .Where(r => r.Length == asked.Length && r.Select((part, i) => part.StartsWith("{") || part.Equals(asked[i], IgnoreCase)).All(ok => ok))
                .OrderByDescending(r => r.Count(part => !part.StartsWith("{")))
                .FirstOrDefault();
            JArray records = route == null ? null : data.GetValue(route[0], IgnoreCase) as JArray;
            if (records == null)
            {
                return null;
            }
            if (route.Last().Equals("Count", IgnoreCase))
            {
                return records.Count;
            }

            // {BeginDept:double} gives BeginDept; a route without args (GetAll) keeps every record
            var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < route.Length; i++)
            {
                if (route[i].StartsWith("{"))
                {
                    args[route[i].Trim('{', '}').Split(':')[0]] = asked[i];
                }
            }

            IEnumerable<JToken> found = records;
            string countToFetch;
            if (args.TryGetValue("CountToFetch", out countToFetch))
            {
                string id = args["ID"];
                found = found.SkipWhile(record => !Field(record, "ID").Equals(id, IgnoreCase));
                args.Remove("ID");
                args.Remove("CountToFetch");
            }
            foreach (KeyValuePair<string, string> arg in args)
            {
                if (arg.Key.StartsWith("Begin"))
                {
                    found = found.Where(record => Number(Field(record, arg.Key.Substring(5))) >= Number(arg.Value));
                }
                else if (arg.Key.StartsWith("End"))
                {
                    found = found.Where(record => Number(Field(record, arg.Key.Substring(3))) <= Number(arg.Value));
                }
                else
                {
                    found = found.Where(record => Field(record, arg.Key).Equals(arg.Value, IgnoreCase));
                }
            }
            if (countToFetch != null)
            {
                found = found.Take(int.Parse(countToFetch));
            }

            return new JArray(found.ToList());
        }

        /// <summary>
        /// the record's field of that name (any case) as invariant text, empty where it has none
        /// </summary>
        private static string Field(JToken record, string name)
        {
            return (string)((JObject)record).GetValue(name, IgnoreCase) ?? string.Empty;
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
