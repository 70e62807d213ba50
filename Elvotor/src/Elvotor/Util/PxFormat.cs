namespace Elvotor.Util
{
    /// <summary>
    /// Shared format strings; HH is the 24-hour clock.
    /// </summary>
    public static class PxFormat
    {
        public static string DateFormat = "yyyy.MM.dd";
        public static string DateTimeFormat = "yyyy.MM.dd HH:mm:ss";
        public static string ThaiDateFormat = "dd/MM/yyyy";
        public static string ThaiDateTimeFormat = "dd/MM/yyyy  HH:mm:ss";
        /// <summary>
        /// Always 2 decimals and up to 4, for example 1234.5 gives "1,234.50 "; the trailing space
        /// is part of the output.
        /// </summary>
        public static string DecimalFormat = "#,##0.00## ";
        public static string NumberFormat = "#,##0.#### ";
    }
}
