namespace Obsalin
{
    /// <summary>
    /// The main JSON object that holds all the data
    /// </summary>
    public partial class OlxBodypart
    {
        /// <summary>
        /// Can be filled implicitly by python script
        /// </summary>
        public Id brand { get; set; }

        /// <summary>
        /// Can be filled implicitly by python script
        /// </summary>
        public Id category { get; set; }

        /// <summary>
        /// Can be filled implicitly by python script
        /// </summary>
        public Id currency { get; set; }

        /// <summary>
        /// Used to filer "saved" items in list
        /// </summary>
        public string external_ad_id { get; set; }

        /// <summary>
        /// Property is ignored if price_on_request is true
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// If nonempty it is used as ads title
        /// </summary>
        public string title { get; set; }
    }
}
