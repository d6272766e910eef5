/*
 * One target of a session's search, held in AppSession.Targets; no file uses a member of it yet.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
