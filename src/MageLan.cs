/*
 * Returns interface text for a TextIndex by using the enum value as an index into Words.
 */
namespace Fenmeria.GDPro
{
	/// <summary>
	/// 界面文字
	/// </summary>
	public static class MageLan
	{
		public enum TextIndex
		{
			GDPro,
			SaveSuccess,
			Information
		}

		// 按 TextIndex 的顺序排列
		private static readonly string[] Words = { "GDPro", "工程保存成功！", "提示" };

		public static string GetWord(TextIndex index)
		{
			return Words[(int)index];
		}
	}
}
