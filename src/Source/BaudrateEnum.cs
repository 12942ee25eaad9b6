/*
 * Baud rate choices are stored as indexes 0 to 5, not as the rates themselves.
 */
namespace Fenmeria.GDPro.Source
{
    public enum BaudrateEnum
    {
        Baud4800 = 0,
        Baud9600 = 1,
        Baud19200 = 2,
        Baud38400 = 3,
        Baud57600 = 4,
        Baud115200 = 5
    }
}
