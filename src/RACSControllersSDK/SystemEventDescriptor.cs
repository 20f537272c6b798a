/*
 * Carries a system event's code, name, predefined flag and predefined code, with no logic.
 */
namespace Dratara.TimeAndAttendance
{
    public class SystemEventDescriptor
    {
        public int SystemEventCode { get; set; }

        public string SystemEventName { get; set; }

        public bool Predefined { get; set; }

        public string PredefinedCode { get; set; }
    }
}
