/*
 * All four edges are static, so every URect value shares one set of coordinates.
 */
namespace Fenmeria.GDPro.Source
{
    public struct URect
    {
        public static int Top;
        public static int Bottom;
        public static int Left;
        public static int Right;
    }
}
