/*
 * Stand-in for the host program that loads the plug-in: one account (data folder from the first
 * argument, if any), a menu object with SaveAccount, and the plug-in's window. Logs go to the console.
 * It prints the plug-in's name and runs the host's calls typed on standard input: start, reset, stop.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Obsalin;

namespace Host
{
    public class Menu
    {
        public void SaveAccount(Account account, string status)
        {
            Console.WriteLine($"SaveAccount {account.Code} {account.Id}: {status}");
        }
    }

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());
            var account = new Account { Id = "1", Code = "demo", Name = "Demo account", DataFolder = args.Length > 0 ? args[0] : null };
            var plugin = new AppPlugin(account, new Menu());
            var form = plugin.PluginForm();
            Console.WriteLine(plugin.Name());
            var commands = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    form.Invoke(new Action(() =>
                    {
                        switch (line.Trim())
                        {
                            case "start": plugin.Start(); break;
                            case "reset": plugin.ResetCount(); break;
                            case "stop": plugin.Stop(); form.Close(); break;
                            default: Console.WriteLine("Commands: start, reset, stop"); break;
                        }
                    }));
            }) { IsBackground = true };
            form.Shown += (s, e) => commands.Start();
            Application.Run(form);
        }
    }
}
