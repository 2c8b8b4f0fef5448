// Stands in for the geocoding / routing web service the client reaches through the appSettings
// value GeoServiceUrl (default http://127.0.0.1:8734/geo), in the JSON shapes its helpers read:
//   GET /geo/search?format=json&q=ADDRESS                    -> [{"lat":"..","lon":".."}]  ([] for an empty address)
//   GET /geo/reverse?format=json&lat=..&lon=..               -> {"display_name":".."}
//   GET /geo/route/v1/driving/LON1,LAT1;LON2,LAT2            -> {"routes":[{"distance":M,"duration":S}]}
// A plain stand-in: the coordinates of an address are derived from its text (the same text always
// gives the same point, inside Belgium) and remembered, so a reverse look-up of that point gives the
// address back; a route is the great-circle distance times a road factor, driven at a fixed speed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Stubs
{
    public sealed class GeoStandIn
    {
        public const string DefaultPrefix = "http://127.0.0.1:8734/geo/";
        /// <summary>Roads are this much longer than the straight line.</summary>
        public const double RoadFactor = 1.3;
        /// <summary>Average driving speed in km/h.</summary>
        public const double SpeedKmh = 60;

        // The area addresses are placed in: the middle of Belgium (well inside its borders).
        const double MinLat = 50.45, MaxLat = 51.15, MinLon = 3.30, MaxLon = 5.60;

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> remembered = new Dictionary<string, string>();
        Thread loop;

        public static GeoStandIn Start(string prefix = DefaultPrefix)
        {
            GeoStandIn geo = new GeoStandIn();
            geo.listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            geo.listener.Start();
            geo.loop = new Thread(geo.Listen) { IsBackground = true, Name = "GeoStandIn" };
            geo.loop.Start();
            return geo;
        }

        public void Stop()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                int geo = path.IndexOf("/geo/", StringComparison.OrdinalIgnoreCase);
                string op = geo >= 0 ? path.Substring(geo + 5) : path.TrimStart('/');
                if (op.Equals("search", StringComparison.OrdinalIgnoreCase))
                    body = Search(ctx.Request.QueryString["q"]);
                else if (op.Equals("reverse", StringComparison.OrdinalIgnoreCase))
                    body = Reverse(Number(ctx.Request.QueryString["lat"]), Number(ctx.Request.QueryString["lon"]));
                else if (op.StartsWith("route/v1/driving/", StringComparison.OrdinalIgnoreCase))
                    body = Route(Uri.UnescapeDataString(op.Substring("route/v1/driving/".Length)));
                else { status = 404; body = "{\"error\":\"unknown request\"}"; }
            }
            catch (Exception ex)
            {
                status = 400;
                body = "{\"error\":" + Json(ex.Message) + "}";
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        static double Number(string s) =>
            double.Parse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);

        static string Num(double d, string format) => d.ToString(format, CultureInfo.InvariantCulture);

        static string Key(double lat, double lon) => Num(lat, "0.00000") + "," + Num(lon, "0.00000");

        /// <summary>The point of an address: derived from its normalised text, and remembered.</summary>
        public string Search(string address)
        {
            string text = string.Join(" ", (address ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            if (text == "") return "[]";
            double[] p = PointOf(text);
            lock (remembered) if (!remembered.ContainsKey(Key(p[0], p[1]))) remembered[Key(p[0], p[1])] = text;
            return "[{\"lat\":\"" + Num(p[0], "0.0000000") + "\",\"lon\":\"" + Num(p[1], "0.0000000") + "\",\"display_name\":" + Json(text) + "}]";
        }

        /// <summary>The deterministic point of an address text (case and spacing do not matter).</summary>
        public static double[] PointOf(string address)
        {
            string norm = string.Join(" ", (address ?? "").ToLowerInvariant().Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            byte[] h;
            using (SHA256 sha = SHA256.Create()) h = sha.ComputeHash(Encoding.UTF8.GetBytes(norm));
            double u = BitConverter.ToUInt32(h, 0) / (double)uint.MaxValue, v = BitConverter.ToUInt32(h, 4) / (double)uint.MaxValue;
            return new[] { Math.Round(MinLat + u * (MaxLat - MinLat), 7), Math.Round(MinLon + v * (MaxLon - MinLon), 7) };
        }

        /// <summary>The remembered address nearest to the point (within 250 m), else the point itself as text.</summary>
        public string Reverse(double lat, double lon)
        {
            string name = null;
            lock (remembered)
            {
                if (!remembered.TryGetValue(Key(lat, lon), out name))
                {
                    double best = 250;
                    foreach (var kv in remembered)
                    {
                        string[] ll = kv.Key.Split(',');
                        double m = GreatCircleMetres(lat, lon, Number(ll[0]), Number(ll[1]));
                        if (m <= best) { best = m; name = kv.Value; }
                    }
                }
            }
            return "{\"display_name\":" + Json(name ?? Num(lat, "0.00000") + ", " + Num(lon, "0.00000") + ", Belgium") + "}";
        }

        /// <summary>"LON1,LAT1;LON2,LAT2" -> distance in metres and duration in seconds.</summary>
        public static string Route(string points)
        {
            double[][] p = points.Split(';').Select(x => x.Split(',').Select(Number).ToArray()).ToArray();
            if (p.Length < 2 || p.Any(x => x.Length != 2)) throw new FormatException("expected LON1,LAT1;LON2,LAT2");
            double metres = 0;
            for (int i = 1; i < p.Length; i++) metres += GreatCircleMetres(p[i - 1][1], p[i - 1][0], p[i][1], p[i][0]) * RoadFactor;
            double seconds = metres / (SpeedKmh / 3.6);
            return "{\"code\":\"Ok\",\"routes\":[{\"distance\":" + Num(Math.Round(metres, 1), "0.0") + ",\"duration\":" + Num(Math.Round(seconds, 1), "0.0") + "}]}";
        }

        /// <summary>Great-circle (haversine) distance in metres.</summary>
        public static double GreatCircleMetres(double lat1, double lon1, double lat2, double lon2)
        {
            const double R = 6371000;
            double rad = Math.PI / 180;
            double dLat = (lat2 - lat1) * rad, dLon = (lon2 - lon1) * rad;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        static string Json(string s)
        {
            StringBuilder b = new StringBuilder("\"");
            foreach (char c in s ?? "")
            {
                if (c == '"' || c == '\\') b.Append('\\').Append(c);
                else if (c < ' ') b.Append("\\u").Append(((int)c).ToString("x4"));
                else b.Append(c);
            }
            return b.Append('"').ToString();
        }
    }
}
