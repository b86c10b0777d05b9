/*
 * Wraps a single OlxUserData record in its data property.
 */
namespace Obsalin
{
    public partial class OlxUser
    {
        public OlxUser() { }

        public OlxUserData data { get; set; }
    }
}
