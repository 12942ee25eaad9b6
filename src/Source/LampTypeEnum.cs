/*
 * Lamp shapes: LampTypeCircle is 0 and the default, and LampTypeSquare is 1.
 */
namespace Fenmeria.GDPro.Source
{
    public enum LampTypeEnum
    {
        LampTypeCircle = 0,
        LampTypeSquare = 1
    }
}
