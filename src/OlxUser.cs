namespace Obsalin
{
    public class OlxUser
    {
        public OlxUser() { }

        public OlxUserData data { get; set; }
    }
}
