/*
 * One user's data, wrapped by OlxUser.data; no file uses a member of it yet.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
