/*
 * Eleven unit kinds numbered 1 to 11, and 0 is unused, so a default UnitAddrRec holds no valid
 * type.
 */
namespace Fenmeria.GDPro.Source
{
    public enum UnitTypeEnum
    {
        UnitText = 1,
        UnitVarText = 2,
        UnitFontText = 3,
        UnitVarFontText = 4,
        UnitASCIIText = 5,
        UnitLamp = 6,
        UnitReg = 7,
        UnitBar = 8,
        UnitTrend = 9,
        UnitPic = 10,
        UnitFuncKey = 11
    }
}
