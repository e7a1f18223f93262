/*
 * Holds two key strings together with the name of a calendar.
 */
namespace GooglaCalSyncV3
{
    public class ModelGoogleACL
    {
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string CalendarName { get; set; }
    }
}
