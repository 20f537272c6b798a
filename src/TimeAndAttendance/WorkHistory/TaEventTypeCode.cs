/*
 * Names the predefined event codes as constants. The values have gaps (0, 16–26, 36–37, 101–105,
 * 150), so casting an arbitrary EventCode int can give a value that has no name here.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// The codes of the predefined event types (TaEventType.EventCode).
    /// </summary>
    public enum TaEventTypeCode
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field of this type reads as this member.
        /// </summary>
        ecWejście = 0,
        ecWyjście = 16,
        ecWyjścieSłużbowe = 17,
        ecPrzerwaWlasna_Sniadanie = 18,
        ecPrzerwaWlasna_Obiad = 19,
        ecNadgodzinyWlasne = 20,
        ecNadgodzinyWlasne2 = 21,
        ecNadgodzinyWlasne3 = 22,
        ecNadgodzinyWlasne4 = 23,
        ecNadgodzinyWlasne5 = 24,
        ecZwolWlasny = 25,
        ecZwolWlasnyNaDyzur = 26,
        ecObywatelskieEventy_BEPrzerwaNaPapierosa = 36,
        ecObywatelskieEventy_BEPrzerwaDo15Min = 37,
        ecPrzerwaUżytkownika1 = 101,
        ecPrzerwaUżytkownika2 = 102,
        ecPrzerwaUżytkownika3 = 103,
        ecPrzerwaUżytkownika4 = 104,
        ecPrzerwaUżytkownika5 = 105,
        ecWyjściePomocnicze3_WyjścieSłużboweZAutomatycznymZamkniętiem = 150
    }
}
