/*
 * Holds one key's settings: enabled and encrypt flags, a function choice, coil and register
 * targets, a register count, a 32-bit value, a jump target and a page number.
 */
namespace Fenmeria.GDPro.Source
{
    public struct HFKeyRec
    {
        public bool KeyEnabled;
        public bool Encrypt;
        public KeyFunctionEnum Func;
        public SetCoilModeEnum SetMode;
        public CoilObject Coil;
        public RegObject Reg;
        public byte RegNum;
        public int SetValue;
        public JumpTargetEnum JumpTarget;
        public ushort PageNo;
    }
}
