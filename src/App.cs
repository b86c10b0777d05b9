/*
 * Program-wide parts: the forms to translate, debug logging, the text sets loaded from JSON, and
 * the logger that writes through System.Diagnostics.Trace.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// Puts the source in brackets before the message, so Debug("Saved", "Session") passes
        /// "[Session] Saved" to ObsalinLogger.Debug.
        /// </summary>
        public static void Debug(string message, string source)
        {
            ObsalinLogger.Debug($"[{source}] {message}");
        }
    }

    public static class ObsalinLogger
    {
        public static void Debug(string message)
        {
            // Stamps local time in round-trip "O" format, then the level; every attached Trace
            // listener receives it, such as the console listener the host adds.
            Trace.WriteLine($"{DateTime.Now:O} DEBUG {message}");
        }

        public static void Error(string message, Exception exception)
        {
            // The exception's full text goes on the next line, after the message.
            Trace.WriteLine($"{DateTime.Now:O} ERROR {message}{Environment.NewLine}{exception}");
        }
    }

    /// <summary>A settings set read once from T's name + ".json" beside the program, else T's defaults.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        /// <summary>
        /// Stays null until Current is first read.
        /// </summary>
        private static T current;

        /// <summary>
        /// Loads on first read only; later reads return that same object, so edits to the JSON file
        /// after that are not picked up.
        /// </summary>
        public static T Current => current ?? (current = Load());

        private static T Load()
        {
            // The file name comes from the type, so UiTexts reads UiTexts.json from the program's
            // base directory.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
            // Json.NET builds T with its constructor and sets only the properties present in the
            // file, so a missing key keeps its default; no file gives all defaults.
            return File.Exists(file) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) : new T();
        }
    }

    /// <summary>
    /// Each property is one on-screen text, and its default applies when the JSON leaves it out.
    /// </summary>
    public class UiTexts : BaseConfig<UiTexts>
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Starting { get; set; } = "Starting...";
        public string SelectListBeforeStart { get; set; } = "Select a list to save to before starting.";
        public string NoResultStop { get; set; } = "No results on this page, stopping.";
        public string Successfully { get; set; } = "Done successfully.";
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
        public string Interval { get; set; } = "Intervals";
        public string GetList { get; set; } = "List page";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Detail page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset";
        public string PhoneInitial { get; set; } = "phone initials";
    }
}
