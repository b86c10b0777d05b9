/*
 * A target found on a list page, and the lead read from its detail page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace Obsalin
{
    /// <summary>
    /// Identifies one target found on a list page. Lead(LeadTarget) copies all five of these
    /// values, and the detail page's callbacks fill in Title and Data afterwards.
    /// </summary>
    public class LeadTarget
    {
        public LeadTarget(string extId, string id, string url, string toolCode, string keyword)
        {
            ExtId = extId;
            Id = id;
            Url = url;
            ToolCode = toolCode;
            Keyword = keyword;
        }

        public string ExtId { get; set; }
        public string Id { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string Keyword { get; set; }
    }

    public class Lead
    {
        /// <summary>
        /// Lets Json.NET build a lead when reading JSON. A public parameterless constructor is
        /// preferred over Lead(LeadTarget).
        /// </summary>
        public Lead()
        {
        }

        public Lead(LeadTarget target)
        {
            ExtId = target.ExtId;
            Id = target.Id;
            Url = target.Url;
            ToolCode = target.ToolCode;
            Keyword = target.Keyword;
        }

        public string ExtId { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string Keyword { get; set; }

        /// <summary>
        /// Holds the pairs sent by the detail page's callbacks. A repeated key replaces its earlier
        /// value, because values are stored through the indexer. It is hidden from bound views.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Flattens Data into one line in the dictionary's order; for example, {a: 1, b: 2} gives
        /// "a: 1; b: 2". It is left out of JSON because it is rebuilt from Data.
        /// </summary>
        [JsonIgnore]
        public string Details => string.Join("; ", Data.Select(kv => kv.Key + ": " + kv.Value));

        [Browsable(false)]
        public bool IsSaved { get; set; }
    }

    public class Log
    {
        /// <summary>
        /// Stamped with the local time when the entry is made. Reading saved JSON replaces it with
        /// the stored time.
        /// </summary>
        public DateTime Time { get; set; } = DateTime.Now;
        public string Source { get; set; }
        public string Message { get; set; }
    }
}
