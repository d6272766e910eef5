/*
 * One collected listing lead, held in AppSession.Results; no file uses a member of it yet.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
