/*
 * Plain shapes for JSON data: a user's big and small image, each with its address and pixel size,
 * and a showroom's two address forms.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class OlxUserImages
{
    public OlxUserImagesBig big { get; set; }

    public OlxUserImagesBig small { get; set; }
}

public class OlxUserImagesBig
{
    public string url { get; set; }

    public int width { get; set; }

    public int height { get; set; }
}

public class OlxShowroomAddress
{
    public string ms_easy_address { get; set; }

    public string ms_hardcoded_address { get; set; }
}
