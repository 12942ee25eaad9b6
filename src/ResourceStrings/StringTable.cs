/*
 * GetString(42) returns "42"; no table is consulted.
 */
namespace ResourceStrings
{
	/// <summary>
	/// 隐藏字符串表：文字不随源码发布，这里只返回所给编号的文本形式。
	/// </summary>
	internal static class StringTable
	{
		public static string GetString(int id)
		{
			return id.ToString();
		}
	}
}
