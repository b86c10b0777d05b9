namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData UserData
        {get; set;}
    }
}
