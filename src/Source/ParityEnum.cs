/*
 * Parity choices: Odd is 0, so an unset value means odd parity, not none.
 */
namespace Fenmeria.GDPro.Source
{
    public enum ParityEnum
    {
        Odd = 0,
        Even = 1,
        None = 2
    }
}
