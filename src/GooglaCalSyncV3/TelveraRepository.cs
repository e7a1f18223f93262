/*
 * Declares a nested enum naming insert, update and delete operations.
 */
namespace GooglaCalSyncV3
{
    public class TelveraRepository
    {
        public enum GCalSyncTaskOperaion
        {
            Insert,
            Update,
            Delete
        }
    }
}
