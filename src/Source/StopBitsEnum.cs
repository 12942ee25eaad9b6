/*
 * Stop bit choices: 0 means one stop bit and 1 means two.
 */
namespace Fenmeria.GDPro.Source
{
    public enum StopBitsEnum
    {
        StopBits_1 = 0,
        StopBits_2 = 1
    }
}
