namespace Fenmeria.GDPro
{
	/// <summary>
	/// 系统提示信息
	/// </summary>
	public static class GDMSG
	{
		/// <summary>
		/// 警告类提示
		/// </summary>
		public static class WarningMSG
		{
			/// <summary>
			/// 关闭程序时工程尚未保存
			/// </summary>
			public const string SW0002 = "当前工程已修改但尚未保存，确定不保存直接退出吗？";
		}

		/// <summary>
		/// 平台类提示
		/// </summary>
		public static class PlatformMSG
		{
			/// <summary>
			/// 提示框标题
			/// </summary>
			public const string PSM001 = "GDPro 提示";
		}
	}
}
