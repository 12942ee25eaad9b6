/*
 * The lookup uses the current UI culture, and a missing key gives back the key.
 */
namespace Fenmeria.GDPro
{
	public static class Utils
	{
		/// <summary>
		/// 按名称取界面文字，名称不存在时返回名称本身
		/// </summary>
		public static string GetLangStr(string key)
		{
			return Properties.Resources.ResourceManager.GetString(key) ?? key;
		}
	}
}
