/*
 * Holds a shared reference to the invariant culture for culture-independent formatting.
 */
namespace System.Web.Util
{
    class Helpers
    {
        public Helpers()
        {
        }

        public static readonly System.Globalization.CultureInfo InvariantCulture = System.Globalization.CultureInfo.InvariantCulture;
    }
}
