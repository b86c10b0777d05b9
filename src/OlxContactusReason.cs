/*
 * Wraps a single string payload named data and converts it to and from JSON with Newtonsoft.Json,
 * with both directions using QuickType.Converter.Settings.
 */
namespace Obsalin
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// The main JSON object that holds all the data
    /// </summary>
    public partial class OlxContactusReason
    {
        public string data { get; set; }
    }

    public partial class OlxContactusReason
    {
        /// <summary>
        /// Malformed JSON makes Newtonsoft.Json throw instead of returning null.
        /// </summary>
        public static OlxContactusReason FromJson(string json) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<OlxContactusReason>(
                json,
                QuickType.Converter.Settings
            );
    }

    public static class OlxSerializeContactusReason
    {
        /// <summary>
        /// Declared as an extension method, so callers can write reason.ToJson().
        /// </summary>
        public static string ToJson(this OlxContactusReason self) =>
            Newtonsoft.Json.JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
    }
}
