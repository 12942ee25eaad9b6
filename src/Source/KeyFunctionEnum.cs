/*
 * Key functions numbered 0 to 2, so a default HFKeyRec has Func set to SetCoil.
 */
namespace Fenmeria.GDPro.Source
{
    public enum KeyFunctionEnum
    {
        SetCoil = 0,
        SetReg = 1,
        JumpObj = 2
    }
}
