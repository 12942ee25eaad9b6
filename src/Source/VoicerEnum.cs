/*
 * Voice choices: VoicerMan is 0 and the default, and VoicerWoman is 1.
 */
namespace Fenmeria.GDPro.Source
{
    public enum VoicerEnum
    {
        VoicerMan = 0,
        VoicerWoman = 1
    }
}
