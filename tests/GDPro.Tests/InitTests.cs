/*
 * Checks the sample text Init.VirRegStr gives a register: 5 digits with 2 decimals show 123.45
 * unsigned, and signed with leading zeros the longer sample.
 */
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class InitTests
    {
        [Fact]
        public void RegisterSampleTextFollowsDigitsDecimalsAndSign()
        {
            var unit = new UnitRec((byte)UnitTypeEnum.UnitReg) { DigitsNum = 5, DecimalDigitsNum = 2, UnSigned = true };
            Assert.Equal("123.45", Init.VirRegStr(unit));
            unit.UnSigned = false;
            unit.Prev_0_Flag = true;
            Assert.Equal("S 0 10000.00", Init.VirRegStr(unit));
        }
    }
}
