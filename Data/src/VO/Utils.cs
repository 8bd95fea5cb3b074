/*
 * Returns localizedString only when the current thread's culture name is exactly ar-AE, otherwise
 * defaultString.
 */
using System.Threading;

namespace Data.VO
{
    public static class Utils
    {
        public static string Localize(string defaultString, string localizedString)
        {
            if (Thread.CurrentThread.CurrentCulture.Name == "ar-AE")
                return localizedString;

            return defaultString;
        }
    }
}
