/*
 * Jump target kinds numbered 0 to 3, and JumpPage, value 0, is the default.
 */
namespace Fenmeria.GDPro.Source
{
    public enum JumpTargetEnum
    {
        JumpPage = 0,
        JumpPassword = 1,
        JumpAlarmList = 2,
        JumpDateTime = 3
    }
}
