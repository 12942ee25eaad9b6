/*
 * Model codes start at 1, so the default value 0 matches no member.
 */
namespace Fenmeria.GDPro.Source
{
    public enum GDModelEnum
    {
        ModelGD412 = 1,
        ModelHD7201 = 2,
        ModelGD815 = 3,
        ModelGD815V = 4,
        ModelGD3708 = 5
    }
}
