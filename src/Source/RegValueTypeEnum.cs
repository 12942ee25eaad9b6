/*
 * Number base choice: HEX is 0 and the default, and DEC is 1.
 */
namespace Fenmeria.GDPro.Source
{
    public enum RegValueTypeEnum
    {
        HEX = 0,
        DEC = 1
    }
}
