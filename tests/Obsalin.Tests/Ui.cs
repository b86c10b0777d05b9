/*
 * Test helpers: one Windows Forms thread for every test, the site stand-in served on 127.0.0.1,
 * a host menu, and opening the plug-in as the host does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// Host menu that records every status passed to SaveAccount, so tests can tell whether a run
    /// started.
    /// </summary>
    public class Menu
    {
        public List<string> Saved { get; } = new List<string>();

        public void SaveAccount(Account account, string status)
        {
            Saved.Add(status);
        }
    }

    public static class Ui
    {
        private static Form Loop;

        /// <summary>
        /// Starts one STA background thread running a message loop for every test. Reading Handle
        /// forces the hidden form's window to exist so Invoke has something to marshal through. The
        /// event makes sure Loop is set before any caller uses it.
        /// </summary>
        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form form = null;
            var thread = new Thread(() =>
            {
                form = new Form();
                _ = form.Handle;
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Loop = form;
            StartSite();
        }

        /// <summary>
        /// Invoke blocks until the delegate returns on the forms thread and rethrows its exception
        /// to the caller.
        /// </summary>
        public static T Run<T>(Func<T> func) => (T)Loop.Invoke(func);

        public static void Run(Action action) => Loop.Invoke(action);

        /// <summary>Runs action on the forms thread without waiting, for what opens a modal dialog.</summary>
        public static void Post(Action action) => Loop.BeginInvoke(action);

        /// <summary>
        /// Evaluates the condition on the forms thread every 200 ms and fails the test once the
        /// deadline passes; the default is 30 seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < until, "timed out waiting");
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Matches the first open form whose title contains the text.
        /// </summary>
        public static Form OpenForm(string text) =>
            Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.Contains(text)));

        /// <summary>
        /// Reads instance fields, private ones included; a missing name makes GetField return null
        /// and the call then throws.
        /// </summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static AppPlugin OpenPlugin(Account account = null)
        {
            // A new GUID-named temp folder per call keeps tests from sharing saved files.
            account = account ?? new Account { Id = "7", Code = "test", Name = "Test", DataFolder = Path.Combine(Path.GetTempPath(), "obsalin-" + Guid.NewGuid().ToString("N")) };
            var plugin = Run(() =>
            {
                var p = new AppPlugin(account, new Menu());
                p.PluginForm().Show();
                return p;
            });
            // CoreWebView2 stays null until the browser initialises, hence the null-conditional
            // chain.
            WaitFor(() => plugin.FrmPlugin.Browser.WebView.CoreWebView2?.Source?.EndsWith("/jobs/") == true);
            return plugin;
        }

        private static void StartSite()
        {
            // Port 0 lets the OS pick a free port, which is released again for the Python server
            // to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var site = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(site.FullName, "stubs", "site"))) site = site.Parent;
            var server = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory {Path.Combine(site.FullName, "stubs", "site")}") { UseShellExecute = false });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
            // The plug-in's pages are opened under this base URL, as PluginTests checks.
            Environment.SetEnvironmentVariable("OBSALIN_URL_UTAMA", $"http://127.0.0.1:{port}/");
            // Polls a TCP connect for up to 10 seconds and returns on the first success.
            var until = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < until)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
        }
    }
}
