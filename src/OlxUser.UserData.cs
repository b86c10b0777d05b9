/*
 * Adds a settable user-data object to the partial OlxUser class.
 */
namespace Obsalin
{
    public partial class OlxUser
    {
        public OlxUserData UserData
        {get; set;}
    }
}
