/*
 * Wraps a single OlxUserData value in a public, settable property.
 */
namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// Stays null until assigned; the class never initialises it.
        /// </summary>
        public OlxUserData data { get; set; }
    }
}
