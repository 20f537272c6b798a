/*
 * Holds one control point's ids, name, active flag and network endpoint; IpPort is a plain int
 * with no range check.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaControlPoint
    {
        public int ControlPointId { get; set; }
        public int Address { get; set; }
        public int AttypeId { get; set; }
        public int IpPort { get; set; }
        public string ControlPointTaid { get; set; }
        public string Name { get; set; }
        public string IpAddress { get; set; }
        public bool IsActive { get; set; }
    }
}
