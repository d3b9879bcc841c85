/*
 * Defines six fixed string labels for time periods, from a year down to a day, as compile-time
 * constants.
 */
namespace PowerUpKit_VSTO
{
    class UtilConst
    {
        public const string year = "Year";
        public const string sixMonth = "Six Month";
        public const string quarter = "Quarter";
        public const string month = "Month";
        public const string week = "Week";
        public const string day = "Day";
    }
}
