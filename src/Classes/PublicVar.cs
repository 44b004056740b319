namespace Nabz.Classes
{
    /// <summary>
    /// The clinic's details and today's date, shared by every screen. The start fills them once
    /// from TblMatab and the calendar.
    /// </summary>
    public static class PublicVar
    {
        public static string MatabName;
        public static string MatabServices;
        public static string MatabAddress;
        public static string DrName;
        /// <summary>Today in the Solar Hijri calendar, yyyy/MM/dd.</summary>
        public static string TodayDate;
    }
}
