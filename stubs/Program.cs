// The stand-ins program: starts, in one process, the stand-ins for the services the back office
// talks to - its own server (LinkService*.cs, contract LinkToServer.ILink), the geocoding/routing
// service (GeoStandIn.cs) and the social-security services of RSZComm (SocialSecurityStandIn.cs) -
// and keeps them running until stdin closes or the process is killed.
// Usage: mono Stubs.exe DATA.xml   (the server's data; created and seeded when missing)
// Tests host the same in-process: using (Stubs.Program.StartAll(path)) { ... }.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;

namespace Stubs
{
    /// <summary>The running stand-ins; Dispose stops them all.</summary>
    public sealed class StandIns : IDisposable
    {
        public ServiceHost Link { get; internal set; }
        public GeoStandIn Geo { get; internal set; }
        public SocialSecurityStandIn SocialSecurity { get; internal set; }

        public void Dispose()
        {
            try { SocialSecurity?.Stop(); } catch (Exception) { }
            try { Geo?.Stop(); } catch (Exception) { }
            try { if (Link != null) { if (Link.State == CommunicationState.Opened) Link.Close(); else Link.Abort(); } } catch (Exception) { Link.Abort(); }
            SocialSecurity = null;
            Geo = null;
            Link = null;
        }
    }

    public static class Program
    {
        /// <summary>Starts every stand-in (on its default address unless given); the server keeps its data in dataPath.</summary>
        public static StandIns StartAll(string dataPath, string linkAddress = LinkService.DefaultAddress, string geoPrefix = GeoStandIn.DefaultPrefix, string socialSecurityPrefix = SocialSecurityStandIn.DefaultPrefix)
        {
            StandIns s = new StandIns();
            try
            {
                s.Link = LinkService.StartHost(dataPath, linkAddress);
                s.Geo = GeoStandIn.Start(geoPrefix);
                s.SocialSecurity = SocialSecurityStandIn.Start(socialSecurityPrefix);
                return s;
            }
            catch
            {
                s.Dispose();
                throw;
            }
        }

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: mono Stubs.exe DATA.xml");
                return 2;
            }
            using (StandIns s = StartAll(args[0]))
            {
                Console.WriteLine("Stand-ins running: server " + LinkService.DefaultAddress + " (data " + Path.GetFullPath(args[0]) + "), geo " + GeoStandIn.DefaultPrefix + ", social security " + SocialSecurityStandIn.DefaultPrefix);
                Console.Out.Flush();
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (o, e) => { e.Cancel = true; stop.Set(); };
                if (StdinIsDevNull())
                    stop.WaitOne(); // started with </dev/null (e.g. in the background): run until killed
                else
                {
                    new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
                    stop.WaitOne();
                }
            }
            return 0;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>True when stdin is /dev/null, where it would be closed at once.</summary>
        static bool StdinIsDevNull()
        {
            try
            {
                byte[] buffer = new byte[256];
                int n = readlink("/proc/self/fd/0", buffer, buffer.Length);
                return n > 0 && System.Text.Encoding.ASCII.GetString(buffer, 0, n) == "/dev/null";
            }
            catch (Exception) { return false; }
        }
    }
}
