using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using StandInServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace stmp4.Tests
{
    /// <summary>
    /// Each test starts here: its own folder (the working folder, with the config folder in it), its own
    /// registry key, and the stand-in server from stubs/ as the web proxy.
    /// </summary>
    static class TestEnv
    {
        static Server standIn;
        static int standInPort;

        public static string Dir;
        public static string Config;

        public static Logger Reset(bool withServer = true)
        {
            Dir = Path.Combine(Path.GetTempPath(), "stmp4-test-" + Guid.NewGuid().ToString("N"));
            Config = Path.Combine(Dir, "config");
            Directory.CreateDirectory(Config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
            Environment.CurrentDirectory = Dir;
            Properties.Settings.Default["registrykey"] = @"Software\stmp4 tests";
            Registry.CurrentUser.DeleteSubKeyTree(Properties.Settings.Default.registrykey, false);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (standIn == null)
            {
                standInPort = FreePort();
                standIn = new Server(standInPort, AppDomain.CurrentDomain.BaseDirectory);
            }
            UseProxy(withServer ? standInPort : FreePort());
            return new Logger();
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void UseProxy(int port)
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public static RegistryKey Key()
        {
            return Registry.CurrentUser.CreateSubKey(Properties.Settings.Default.registrykey);
        }

        /// <summary>The log's text; the logger is closed first.</summary>
        public static string LogText(Logger log)
        {
            log.cleanup();
            return File.ReadAllText(Config + "\\Satellite TV Player 4.0" + "\\stmp4log.txt");
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
