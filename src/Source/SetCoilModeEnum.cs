/*
 * Four coil modes numbered 0 to 3, and SetOn, value 0, is the default.
 */
namespace Fenmeria.GDPro.Source
{
    public enum SetCoilModeEnum
    {
        SetOn = 0,
        ResetOff = 1,
        Reverse = 2,
        PressOnReleaseOff = 3
    }
}
