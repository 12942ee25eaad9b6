/*
 * Identifies one coil by a station byte, a coil type byte and a 16-bit coil number.
 */
namespace Fenmeria.GDPro.Source
{
    public struct CoilObject
    {
        public byte Station;
        public byte CoilType;
        public ushort CoilNo;
    }
}
