/*
 * Date wording for the grids: "Today at 14:37", "Yesterday at 09:05", otherwise the short date
 * and time of the current culture.
 */
using System;

namespace JallaTro
{
    public static class TextUtil
    {
        public static string GetFriendlyDateTimeString(DateTime date)
        {
            if (date.Date == DateTime.Today)
                return "Today at " + date.ToString("HH:mm");
            if (date.Date == DateTime.Today.AddDays(-1))
                return "Yesterday at " + date.ToString("HH:mm");
            return date.ToString("g");
        }
    }
}
