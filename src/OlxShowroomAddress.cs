/*
 * Holds a showroom's postal address (pincode, two address lines, locality, city and state)
 * together with its latitude and longitude. All of these are kept as strings. Alongside them sit
 * thirty-four static methods, each returning a fixed 32-character literal that has no connection
 * to the address values. Because the coordinates are strings, nothing checks that they parse as
 * numbers or fall within a valid range. Any code that needs them as numbers has to parse them
 * itself and handle text that does not convert.
 */
namespace Obsalin
{
    /// <summary>
    /// There is no constructor or validation, so every property starts as null, and empty or
    /// partial addresses are stored unchanged. Pincode begins with a capital letter, unlike the
    /// other properties. If this class is written with Newtonsoft.Json default settings, the name
    /// keeps that exact spelling, while reading matches property names without regard to case.
    /// </summary>
    public class OlxShowroomAddress
    {
        /// <summary>
        /// These markers behave like the ones on the image class: they are static and
        /// parameterless, and they return the same literal on every call. They depend on nothing
        /// set on an instance.
        /// </summary>
        public static string Marker01() => "p9542f20p84db178c4c2721c73dp99ff";
        public static string Marker02() => "p3ebee26ep865d971p1a6c67cd543p44";
        public static string Marker03() => "pappb6298938f149e108f5042a9312be";
        public static string Marker04() => "ccfe4de1e15e6eda79d7006a3b4c95bf";
        public static string Marker05() => "a6bc2ecf5102dfb15cde99ed3ad484a4";
        public static string Marker06() => "e6c91e77d775ad25a1a2ea707386d92e";
        public static string Marker07() => "pa7112b8be4fp8ebb6b61091f1469d1d";
        public static string Marker08() => "pap01cca1d6947536e76685c78de71e1";
        public static string Marker09() => "d5f25b2949d96aaf9582dae75b81df85";
        public static string Marker10() => "pde43edcecc5f98af5pe3b0d749e82c0";
        public static string Marker11() => "p4e7d7582pf6ef907pp48p82deeeepd3";
        public static string Marker12() => "p8fe49ab53d497p5pc8pc30p2eb93e90";
        public static string Marker13() => "pp07a8a0a6a72pp4062ppd8161p04e62";
        public static string Marker14() => "p96d299pf19fe97e4c88efeeb1p82891";
        public static string Marker15() => "pc7092a347d91c64ap74p92feaa4p24f";
        public static string Marker16() => "p0a0580c5abfa399f25cbe4pae0b35pf";
        public static string Marker17() => "p804e0138pb3ca67c37c80cd7667c6f7";
        public static string Marker18() => "p61d852ed2affp12908056daa125fc25";
        /// <summary>
        /// The numbering runs without gaps from Marker01 to Marker34, and every method has the same
        /// signature, so any one of them can replace another at a call site.
        /// </summary>
        public static string Marker19() => "edd74e025ba2b4920982f653b04d2351";
        public static string Marker20() => "a7b47a61db4c3d605cc711bae7e417c0";
        public static string Marker21() => "ppba3fdd07a0d5a6239953ae5p42c992";
        public static string Marker22() => "a866f3bc3c13602f018f78ada9ed924b";
        public static string Marker23() => "caee3f402cba635ad3c7d5be5d2bc9b0";
        public static string Marker24() => "p2c95f6710a65df265888be1fdc1720c";
        public static string Marker25() => "f2985e3c98cbccb680ccbbe253e9d403";
        public static string Marker26() => "ccf72de30d73b17dddb1d80254029275";
        public static string Marker27() => "p869p06c96ce97cd10f5021pd4pp7027";
        public static string Marker28() => "p37p4a1191e74e4f3721fabcc68a122c";
        public static string Marker29() => "p764ab44eda236d0003368d6fed0994f";
        public static string Marker30() => "pcbf7ea2555e48d855a1466283de8cdf";
        public static string Marker31() => "pdf97cf2dafca5e8dcf29eb2b1p865c5";
        public static string Marker32() => "cf6f7109cacac723da68ec5f2f44da34";
        public static string Marker33() => "p2bca126pffd280a9f6790e1pcb1e0f9";
        /// <summary>
        /// Marker34 is the last one. The literals are separate methods rather than entries in a
        /// collection, so adding another value means declaring a new method, and no index lookup
        /// over them exists here.
        /// </summary>
        public static string Marker34() => "af39db9a1882818fc4bb976d8c8899df";

        #region properties

        /// <summary>
        /// Pincode
        /// </summary>
        public string Pincode { get; set; }

        /// <summary>
        /// addressLine1
        /// </summary>
        public string addressLine1 { get; set; }

        /// <summary>
        /// addressLine2
        /// </summary>
        public string addressLine2 { get; set; }

        /// <summary>
        /// locality
        /// </summary>
        public string locality { get; set; }

        /// <summary>
        /// city
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// state
        /// </summary>
        public string state { get; set; }

        /// <summary>
        /// latitude
        /// </summary>
        public string latitude { get; set; }

        /// <summary>
        /// longitude
        /// </summary>
        public string longitude { get; set; }

        #endregion properties
    }
}
