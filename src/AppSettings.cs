/*
 * The settings that an AppSession holds in Cfg; no file uses a member of it yet.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}
