/*
 * One log entry of a session, held in AppSession.Logs; no file uses a member of it yet.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
