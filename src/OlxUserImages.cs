/*
 * Describes one listing image by its numeric id, an external string id, its height and its url. It
 * also carries eighteen static methods, each returning a fixed 32-character literal. The
 * properties are plain auto-properties with no checks, so any value is kept exactly as given,
 * including null strings, empty strings and a zero or negative height.
 */
namespace Obsalin
{
    /// <summary>
    /// There is no constructor, so a new instance starts with null for external_id and url and 0
    /// for height and id.
    /// </summary>
    public class OlxUserImages
    {
        /// <summary>
        /// Each MarkerNN method returns the same literal on every call and reads no instance state,
        /// so it can be called without an object. None of the literals is referenced by this class
        /// or its properties.
        /// </summary>
        public static string Marker01() => "pe9d3dcae98719aa85eccddb89b2229c";
        public static string Marker02() => "f3b49b782fbe8b6df7db4ce72cb03009";
        public static string Marker03() => "p782bep73ade497fb5d2a30cp0dbcd3p";
        public static string Marker04() => "p5301abe65a6a73131f3b3f8088e01c3";
        public static string Marker05() => "p91681f050b9bf69e9pf36p63p1f1p43";
        public static string Marker06() => "pc64a1p95d0261p00b65cb615dc7e099";
        public static string Marker07() => "ab5ab137099d549fda3694d314d1d48e";
        public static string Marker08() => "pc3pfcc1691756p9p2e85ee422epd91c";
        public static string Marker09() => "abd83d25dbaaf186160c2e662ded6527";
        public static string Marker10() => "c26558ff18be5fdc294f86593f36d2db";
        public static string Marker11() => "dd439362b415878fb13940871001d70e";
        public static string Marker12() => "ddb981fa88e91626bffe4c3b413c7a2d";
        public static string Marker13() => "p07d3f4a05d3d70543ce91e5ea61f0a8";
        public static string Marker14() => "fbaa342be10601b8aa0498767afb1e83";
        public static string Marker15() => "ee9c29fde37adbd91cb563fd75fb71fd";
        public static string Marker16() => "c2caa78c1a01051d1592595cd2eb3736";
        public static string Marker17() => "p4cfp4d62f1301447f39454e6e962bb7";
        public static string Marker18() => "p51d39fbe576ecddp950cbd611fdc505";

        #region properties

        /// <summary>
        /// external_id
        /// </summary>
        public string external_id { get; set; }

        /// <summary>
        /// height
        /// </summary>
        public int height { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// url
        /// </summary>
        public string url { get; set; }

        #endregion properties
    }
}
