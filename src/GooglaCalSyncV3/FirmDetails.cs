/*
 * Carries a firm's name, phone number and Telvera user name together.
 */
namespace GooglaCalSyncV3
{
    public class FirmDetails
    {
        public string FirmName { get; set; }
        public string FirmPhoneNumber { get; set; }
        public string TelveraUserName { get; set; }
    }
}
