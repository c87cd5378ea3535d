/*
 * Shared helpers for the test classes. Support finds the repository root, plug-ins, free ports and
 * temporary folders, and starts DeviceServiceStub instances. ProgramTestBase runs all window code
 * on one background STA thread that takes work from a blocking queue. Its constructor starts a
 * stub, fixes AppInfo's version and points the program's settings at the stub on that thread.
 * Dispose logs out, restores the timeout, returns MainContext to the login window and only then
 * stops the stub. OnUi blocks the test thread until the queued action ends and rethrows its
 * exception there.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Login;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Users;
using Stubs.DeviceService;

namespace IxbeRio.Tests
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// Helpers shared by the test classes.
    /// </summary>
    internal static class Support
    {
        /// <summary>
        /// Three levels up from the test binaries' folder; bin/Plugins and the stub paths are
        /// resolved from here.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));

        static Support()
        {
            // Plug-ins that use other plug-ins (Capture.File) find them in Plugins, as the program's probing path does.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                // Only the simple assembly name is used, so a request for any version maps to the
                // DLL in bin/Plugins. Returning null leaves the lookup to fail as it would without
                // this handler.
                string dll = Path.Combine(Root, "bin/Plugins", new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
        }

        public static PluginManager Plugins(bool suppressLoadErrors = true)
        {
            // Both the plug-in folder and the suppressLoadErrors flag are passed straight to
            // PluginManager.GetManager.
            return PluginManager.GetManager(Path.Combine(Root, "bin/Plugins"), suppressLoadErrors);
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the operating system choose an unused loopback port. The
            // listener is stopped so the caller can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The device web service stand-in with its sample data, storing what is sent in output.
        /// </summary>
        public static DeviceServiceStub StartDeviceService(string output)
        {
            // Each call uses a new port and reads sample-data.xml from the test binaries' folder;
            // output is the folder where the stub stores what it receives.
            var stub = new DeviceServiceStub(FreePort(), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.xml"), output);
            stub.Start();
            return stub;
        }

        public static string TempDir()
        {
            // The "N" format gives 32 hex digits with no hyphens. The folder is created, and its
            // full path is returned.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        public static bool WaitFor(Func<bool> condition, int tries = 100)
        {
            // The condition is checked first, and each failed check is followed by a 100 ms sleep,
            // so 100 tries wait about ten seconds before returning false.
            for (int i = 0; i < tries; i++, Thread.Sleep(100))
                if (condition())
                    return true;
            return false;
        }
    }

    /// <summary>
    /// The program's windows against the device service stand-in. They all run on one UI thread,
    /// which owns MainContext as the program's main thread does.
    /// </summary>
    public abstract class ProgramTestBase : IDisposable
    {
        /// <summary>
        /// Static, so every ProgramTestBase subclass shares the one queue, and its single consumer
        /// runs the actions in the order they were added.
        /// </summary>
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();
        protected readonly string _output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        protected readonly DeviceServiceStub _stub;

        static ProgramTestBase()
        {
            // WinForms needs an STA thread. As a background thread it does not keep the test
            // process alive.
            var ui = new Thread(() => { foreach (var action in UiWork.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        protected ProgramTestBase()
        {
            _stub = Support.StartDeviceService(_output);
            // AppInfo reads the entry assembly, which is IxbeRio.exe in the program but none in the test host.
            Version version = typeof(AppInfo).Assembly.GetName().Version;
            // Sets the private static field so AppInfo reports the program assembly's
            // Major.Minor.Build.
            typeof(AppInfo).GetField("_version", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ApplicationVersion(version.Major, version.Minor, version.Build));
            OnUi(() =>
            {
                // The first call to GetContext happens on the UI thread, so the context is created
                // there.
                MainContext.GetContext();
                Settings.Default.ServiceUrl = _stub.Url;
                Settings.Default.ServiceUsername = "ixberio";
                Settings.Default.ServicePassword = "device-pass";
                Settings.Default.ServiceLocationId = 1;
                Settings.Default.ConnectionConfigured = true;
                Settings.Default.CurrentProfile = "";
            });
        }

        public virtual void Dispose()
        {
            OnUi(() =>
            {
                // Logout comes first and the 30-minute default timeout is restored, so no short
                // timeout carries into the next test. The form is swapped only when LoginForm is
                // not already the main form.
                SessionManager.GetManager().Logout();
                SessionManager.GetManager().Timeout = TimeSpan.FromMinutes(30);
                if (!(MainContext.GetContext().MainForm is LoginForm))
                    MainContext.GetContext().SwapMainForm<LoginForm>();
            });
            _stub.Dispose();
            Directory.Delete(_output, true);
        }

        protected static void OnUi(Action action)
        {
            // error is set inside the queued action on the UI thread and read only after
            // done.Wait, so it is rethrown on the test thread with its original stack trace.
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls; Single throws if no control or more than one control
            // has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Must run on the UI thread. It fills in the current main form's credential boxes, clicks
        /// login, and returns whichever form is main after the click returns.
        /// </summary>
        protected static Form SignIn()
        {
            var login = MainContext.GetContext().MainForm;
            login.Show();
            Find<TextBox>(login, "txtUsername").Text = "jsmith";
            Find<TextBox>(login, "txtPassword").Text = "secret";
            Find<Button>(login, "btnLogin").PerformClick();
            return MainContext.GetContext().MainForm;
        }
    }
}
