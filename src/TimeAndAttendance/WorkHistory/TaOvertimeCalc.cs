namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// How a day's overtime is calculated, as the day definition stores it: -1 none, 0 only in the
    /// day's overtime windows, 1 also for the work beyond the end of work. The fixtures set it
    /// from plain numbers and from enums named in several ways; each converts to it.
    /// </summary>
    public struct TaOvertimeCalc
    {
        public TaOvertimeCalc(int value)
        {
            Value = value;
        }

        public int Value { get; }

        public static implicit operator TaOvertimeCalc(int value) => new TaOvertimeCalc(value);
        public static implicit operator int(TaOvertimeCalc calc) => calc.Value;
        public static implicit operator TaOvertimeCalc(TaOvertimeCalcType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(TaWorkDayOvertimeCalcType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(TaOvertimeType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(OvertimeCalcType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(OvertimeCalculationType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(OvertimeTypes value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(WTOvertimeServiceType value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(NadgodzinyStawkaProcentowaKalkulatorTyp value) => new TaOvertimeCalc((int)value);
        public static implicit operator TaOvertimeCalc(TaDayDefParams.OvertimeCountEnum value) => new TaOvertimeCalc((int)value);

        public override string ToString() => Value.ToString();
    }
}
