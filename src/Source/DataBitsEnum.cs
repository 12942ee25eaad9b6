/*
 * Data bit choices: 8 data bits is stored as 0 and 7 as 1, so the value is not the bit count.
 */
namespace Fenmeria.GDPro.Source
{
    public enum DataBitsEnum
    {
        DataBits_8 = 0,
        DataBits_7 = 1
    }
}
