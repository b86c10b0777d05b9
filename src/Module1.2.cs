using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public static class Module1
{
    public static string SERT(string tt, int v)
    {
        checked
        {
            char[] array = tt.ToCharArray();
            int num = array.Length - 1;
            int i = 0;
            while (true)
            {
                int num2 = i;
                int num3 = num;
                if (num2 <= num3)
                {
                    array[i] = (char)(array[i] ^ v);
                    i++;
                    continue;
                }
                break;
            }
            return new string(array);
        }
    }
}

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
