/*
 * Pairs a source and a target calendar row with the sync operation to apply between them.
 */
namespace GooglaCalSyncV3
{
    public class ModelTaskSetItem
    {
        public TelveraRepository.GCalSyncTaskOperaion TaskOperator { get; set; }
        public ModelLegalCalendarRow ItemSource { get; set; }
        public ModelLegalCalendarRow ItemTarget { get; set; }
    }
}
