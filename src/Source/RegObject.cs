/*
 * Same layout as CoilObject: a station byte, a register type byte and a 16-bit register number.
 */
namespace Fenmeria.GDPro.Source
{
    public struct RegObject
    {
        public byte Station;
        public byte RegType;
        public ushort RegNo;
    }
}
