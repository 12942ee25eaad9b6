namespace Fenmeria.GDPro.Source
{
	/// <summary>
	/// 系统常量定义
	/// </summary>
	public static class GDConst
	{
		/// <summary>
		/// 字表设计的固定字号
		/// </summary>
		public const byte FontSize = 16;

		/// <summary>
		/// GD412显示器的宽度(点)
		/// </summary>
		public const byte GD412Width = 192;
		/// <summary>
		/// GD412显示器的高度(点)
		/// </summary>
		public const byte GD412Height = 64;

		/// <summary>
		/// GD815显示器的宽度(点)
		/// </summary>
		public const byte GD815Width = 240;
		/// <summary>
		/// GD815显示器的高度(点)
		/// </summary>
		public const byte GD815Height = 128;

		/// <summary>
		/// 数字位与小数点位的距离
		/// </summary>
		public const byte DispRate = 3;

		/// <summary>
		/// 组态软件光标的大小
		/// </summary>
		public const byte GDCapGridSize = 8;
		/// <summary>
		/// 显示器每个字符的宽度
		/// </summary>
		public const byte GDDispGridSize = 16;

		/// <summary>
		/// GD412显示器的单行最大字符数
		/// </summary>
		public const byte GD412MaxTextLength = 24;
		/// <summary>
		/// GD815显示器的单行最大字符数
		/// </summary>
		public const byte GD815MaxTextLength = 30;

		/// <summary>
		/// 标题的最大长度
		/// </summary>
		public const byte MaxTitilLength = 30;

		/// <summary>
		/// 监控页最大的报警条数
		/// </summary>
		public const byte GDMaxAlarmNum = 255;

		/// <summary>
		/// 按钮页子页面的最大数量
		/// </summary>
		public const byte MaxContentNum = 255;
			
		#region 键盘扫描值
		
		/// <summary>
		/// HOME键
		/// </summary>
		public const byte HomeKey = 0;
		
		/// <summary>
		/// 左键
		/// </summary>
		public const byte LeftKey = 1;
		
		/// <summary>
		/// 右键
		/// </summary>
		public const byte RightKey = 2;
		
		/// <summary>
		/// 下键
		/// </summary>
		public const byte DownKey = 3;
		
		/// <summary>
		/// 上键
		/// </summary>
		public const byte UpKey = 4;
		
		/// <summary>
		/// 设定键
		/// </summary>
		public const byte SetKey = 5;
		
		/// <summary>
		/// 确认键
		/// </summary>
		public const byte EntKey = 6;
		
		/// <summary>
		/// 报警键
		/// </summary>
		public const byte AlarmKey = 7;
		
		/// <summary>
		/// 清除键
		/// </summary>
		public const byte ClrKey = 8;
		
		/// <summary>
		/// 正负号键
		/// </summary>
		public const byte PlusMinusKey = 9;
		
		/// <summary>
		/// 数字0键
		/// </summary>
		public const byte Num0Key = 10;
		
		/// <summary>
		/// 数字1键
		/// </summary>
		public const byte Num1Key = 11;
		
		/// <summary>
		/// 数字2键
		/// </summary>
		public const byte Num2Key = 12;
		
		/// <summary>
		/// 数字3键
		/// </summary>
		public const byte Num3Key = 13;
		
		/// <summary>
		/// 数字4键
		/// </summary>
		public const byte Num4Key = 14;
		
		/// <summary>
		/// 数字5键
		/// </summary>
		public const byte Num5Key = 15;
		
		/// <summary>
		/// 数字6键
		/// </summary>
		public const byte Num6Key = 16;
		
		/// <summary>
		/// 数字7键
		/// </summary>
		public const byte Num7Key = 17;
		
		/// <summary>
		/// 数字8键
		/// </summary>
		public const byte Num8Key = 18;
		
		/// <summary>
		/// 数字9键
		/// </summary>
		public const byte Num9Key = 19;
		
		/// <summary>
		/// F1键
		/// </summary>
		public const byte F1Key = 20;
		
		/// <summary>
		/// F2键
		/// </summary>
		public const byte F2Key = 21;
		
		/// <summary>
		/// F3键
		/// </summary>
		public const byte F3Key = 22;
		
		/// <summary>
		/// F4键
		/// </summary>
		public const byte F4Key = 23;
		
		/// <summary>
		/// F5键
		/// </summary>
		public const byte F5Key = 24;
		
		/// <summary>
		/// F6键
		/// </summary>
		public const byte F6Key = 25;
		
		/// <summary>
		/// F7键
		/// </summary>
		public const byte F7Key = 26;
		
		/// <summary>
		/// F8键
		/// </summary>
		public const byte F8Key = 27;
		
		/// <summary>
		/// F9键
		/// </summary>
		public const byte F9Key = 28;
		
		/// <summary>
		/// F10键
		/// </summary>
		public const byte F10Key = 29;
		
		#endregion
		
		/// <summary>
		/// 功能键的数量
		/// </summary>
		public const byte HFKeyNum = 10;
		
		/// <summary>
		/// 一个带主键的功能键说明
		/// </summary>
		public const byte DataLen_of_One_HFKey = 14;
		
		
		/// <summary>
		/// 音符表有效行
		/// </summary>
		public const byte VoiceRowCount = 2;
		
		/// <summary>
		/// 新建工程的默认PLC
		/// </summary>
		public const PLCTypeEnum DefaultPlc = PLCTypeEnum.Sanch_S3800;
		
		/// <summary>
		/// PLC的默认站号
		/// </summary>
		public const byte DefaultStation = 1;
		
		/// <summary>
		/// 欧姆龙PLC的默认站号
		/// </summary>
		public const byte DefaultStation_Omron = 0;

        /// <summary>
        /// 西门子S7PLC的默认站号
        /// </summary>
        public const byte DefaultStation_Siemens = 2;
        		
		/// <summary>
		/// PLC的默认寄存器类型
		/// </summary>
		public const byte DefaultRegType = 0;

		/// <summary>
		/// 西门子S7PLC的默认数据块类型
		/// </summary>
		public const byte DefaultRegType_Siemens = 1;
		
		/// <summary>
		/// PLC的默认寄存器起始地址
		/// </summary>
		public const int DefaultRegNo = 0;
		
		/// <summary>
		/// PLC的默认寄存器长度
		/// </summary>
		public const byte DefaultRegNum = 1;
		
		/// <summary>
		/// PLC的默认数值显示长度
		/// </summary>
		public const byte DefaultDigits = 5;
		
		/// <summary>
		/// PLC的默认寄存器数值类型
		/// </summary>
		public const RegValueTypeEnum DefaultRegValueMode = RegValueTypeEnum.DEC;
		
		/// <summary>
		/// 无限幅键盘输入的有符号数标志
		/// </summary>
		public const bool DefaultUnSignedMode = true;
		
		/// <summary>
		/// PLC的默认线圈类型
		/// </summary>
		public const byte DefaultCoilType = 0;
		
		/// <summary>
		/// PLC的默认线圈起始地址
		/// </summary>
		public const int DefaultCoilNo = 0;
		
		/// <summary>
		/// 欧姆龙PLC的默认线圈起始地址
		/// </summary>
		public const int DefaultCoilNo_Omron = 256;
		
		/// <summary>
		/// Crouzet PLC的默认线圈起始地址
		/// </summary>
		public const int DefaultCoilNo_Crouzet = 16;
		
		/// <summary>
		/// 默认页值
		/// </summary>
		public const byte DefaultPageNo = 1;
		
		/// <summary>
		/// 412默认画面出厂时就实现的功能键
		/// </summary>
		public const byte GD412DefaultFuncKey = 2;
		
		/// <summary>
		/// 815默认画面出厂时就实现的功能键
		/// </summary>
		public const byte GD815DefaultFuncKey = 20;
		
		/// <summary>
		/// 默认手形图标
		/// </summary>
		public const bool DefaultWithHand = true;
		
		
		/// <summary>
		/// 趋势默认宽度
		/// </summary>
		public const byte DefaultTrendWidth = 96;
		
		/// <summary>
		/// 趋势默认高度
		/// </summary>
		public const byte DefaultTrendHeight = 48;
		
		/// <summary>
		/// 曲线的默认采样周期
		/// </summary>
		public const byte DefaultSamplePeriod = 1;
		
		/// <summary>
		/// 曲线的默认采样点数
		/// </summary>
		public const byte DefaultSamplePoints = 20;
		
		/// <summary>
		/// 趋势坐标外的条宽度
		/// </summary>
		public const byte TrendMargin = 4;
			
		
		/// <summary>
		/// 棒图默认宽度
		/// </summary>
		public const byte DefaultBarWidth = 16;
		
		/// <summary>
		/// 棒图默认高度
		/// </summary>
		public const byte DefaultBarHeight = 48;
		
		/// <summary>
		/// 棒图默认方向
		/// </summary>
		public const byte DefaultBarDirect = 0;
		
		/// <summary>
		/// 棒图默认外条的宽度
		/// </summary>
		public const byte BarMargin = 4;
		
		
		/// <summary>
		/// ASCII码数字显示的寄存器的默认字符数
		/// </summary>
		public const byte DefaultASCIICharNum = 1;
		
		
		/// <summary>
		/// 产生系统字库OBJ文件的程序版本
		/// </summary>
		public const byte SysBuildNo = 12;
		
		/// <summary>
		/// 组态软件的版本
		/// </summary>
		public const byte BuildNo = 12;

		/// <summary>
		/// 工程升级缓冲区的长度
		/// </summary>
		public const int PrjBufLen = 1 * 1024 * 1024;

		#region Prievate values

		/// <summary>
		/// 工程文件中随机值在程序运行区的地址
		/// </summary>
		public const int RandomCipherAddr = 20;

		/// <summary>
		/// 工程文件中随机值的长度
		/// </summary>
		public const int RandomCipherLen = 11;

		/// <summary>
		/// 工程文件中程序版本号在程序运行区的地址
		/// </summary>
		public const int PrjBuildNoAddr = 361;

		/// <summary>
		/// 工程文件中显示器类型在程序运行区的地址
		/// </summary>
		public const int PrjGDTypeAddr = 520;

		/// <summary>
		/// 工程文件中PLC类型在程序运行区的地址
		/// </summary>
		public const int PrjPLCTypeAddr = 521;

		/// <summary>
		/// 工程文件中工程头数据长度值在程序运行区的地址
		/// </summary>
		public const int PrjHeadLenAddr = 702;

		/// <summary>
		/// 工程文件中每个页面数据长度值在程序运行区的地址
		/// </summary>
		public const int PrjPageDataLenAddr = 846;

		/// <summary>
		/// 工程文件中工程头数据在程序运行空间的起始偏移地址
		/// </summary>
		public const int PrjHeadDataStartAddr = 1341;

		/// <summary>
		/// 工程文件中页面数据在程序运行空间的起始偏移地址
		/// </summary>
		public const int PrjPageDataStartAddr = 1892;

		/// <summary>
		/// BootLoader的长度
		/// </summary>
		public const int BootLoaderLen = 20 * 1024;

		/// <summary>
		/// 系统文件的总长度
		/// </summary>
		public const int SysFileLen = 256 * 1024;

		/// <summary>
		/// 系统文件加密信息存储地址
		/// </summary>
        public const int SysCipherAddr = 2100;

		/// <summary>
		/// 系统文件加密信息的长度
		/// </summary>
		public const int SysCipherLen = 13;

		/// <summary>
		/// 系统文件的有效长度存储地址
		/// </summary>
		public const int EffectiveSysFileLenAddr = 2200;

		/// <summary>
		/// 系统文件的校验和存储地址
		/// </summary>
		public const int EffectiveSysFileSumAddr = 2500;

		/// <summary>
		/// 系统文件的有效内容的起始地址
		/// </summary>
		public const int EffectiveSysFileStartAddr = 3000;

		/// <summary>
		/// 存储系统文件中固件程序起始地址；
		/// </summary>
		public const int FirmwareOffset = 20 * 1024;

		/// <summary>
		/// 固件程序长度；
		/// </summary>
		public const int FirmwareLen = 44 * 1024;

		/// <summary>
		/// 用户空间长度
		/// </summary>
		public const int UserSpaceLength = 64 * 1024;
		
		/// <summary>
		/// 用户空间偏移
		/// </summary>
		public const int UserDataOffset = 64 * 1024;
		
		/// <summary>
		/// 运行中的实际最大数据长度（64K）
		/// </summary>
		public const int DataMaxLen = 64 * 1024;
		
		/// <summary>
		/// 向量的个数
		/// </summary>
		public const int VecNum = 6;
		
		/// <summary>
		/// 传输用例中每个传输参数的缓冲区长度
		/// </summary>
		public const int MaxUnitBufLen = 65508;
		
		/// <summary>
		/// 系统文件的单位传输长度
		/// </summary>
		public const int RecLen = 128;
		
		/// <summary>
		/// 工程信息的显示器类型
		/// </summary>
		public const int fGDTypeAdr = 1260;
		
		/// <summary>
		/// 工程信息的PLC类型
		/// </summary>
		public const int fPLCTypeAdr = 1390;
		
		/// <summary>
		/// 工程信息的代码版本
		/// </summary>
		public const int fCodeVerAdr = 1890;
		
		#endregion


		/// <summary>
		/// 每个页面的数据结构
		/// </summary>
		public const byte BytesOfPageStruct = 11;
		
		/// <summary>
		/// 组态软件数据结构
		/// 每个单位的结构(1+2+2=5)
		/// </summary>
		public const byte BytesOfUnitStruct = 1 + 2 + 2;
		
		/// <summary>
		/// 系统配置文件名
		/// </summary>
		public const string SysConfigFileName = "SysConfig.ini";
		
		/// <summary>
		/// 默认说明信息
		/// </summary>
		public const string DefaultMakerInfoStr = "欢迎使用示例科技生产的图文显示器";
		
		#region 按键代表的字符

		/// <summary>
		/// “HOME”键代表的字符
		/// </summary>
		public const string HomeKeyStr = "∵";

		/// <summary>
		/// “左”键代表的字符
		/// </summary>
		public const string LeftKeyStr = "←";

		/// <summary>
		/// “右”件代表的字符
		/// </summary>
		public const string RightKeyStr = "→";

		/// <summary>
		/// “下”件代表的字符
		/// </summary>
		public const string DownKeyStr = "↓";

		/// <summary>
		/// “上”键代表的字符
		/// </summary>
		public const string UpKeyStr = "↑";

		/// <summary>
		/// “设定”键代表的字符
		/// </summary>
		public const string SetKeyStr = "＝";

		/// <summary>
		/// “确认”键代表的字符
		/// </summary>
		public const string EntKeyStr = "〓";

		/// <summary>
		/// “报警”键代表的字符
		/// </summary>
		public const string AlarmKeyStr = "∴";

		/// <summary>
		/// “清除”键代表的字符
		/// </summary>
		public const string ClrKeyStr = "♂";

		/// <summary>
		/// “正负”键代表的字符
		/// </summary>
		public const string PlusMinusKeyStr = "♀";

		/// <summary>
		/// “0”键代表的字符
		/// </summary>
		public const string Num0KeyStr = "⑩";

		/// <summary>
		/// “1”键代表的字符
		/// </summary>
		public const string Num1KeyStr = "①";

		/// <summary>
		/// “2”键代表的字符
		/// </summary>
		public const string Num2KeyStr = "②";

		/// <summary>
		/// “3”键代表的字符
		/// </summary>
		public const string Num3KeyStr = "③";

		/// <summary>
		/// “4”键代表的字符
		/// </summary>
		public const string Num4KeyStr = "④";

		/// <summary>
		/// “5”键代表的字符
		/// </summary>
		public const string Num5KeyStr = "⑤";

		/// <summary>
		/// “6”键代表的字符
		/// </summary>
		public const string Num6KeyStr = "⑥";

		/// <summary>
		/// “7”键代表的字符
		/// </summary>
		public const string Num7KeyStr = "⑦";

		/// <summary>
		/// “8”键代表的字符
		/// </summary>
		public const string Num8KeyStr = "⑧";

		/// <summary>
		/// “9”键代表的字符
		/// </summary>
		public const string Num9KeyStr = "⑨";

		/// <summary>
		/// “F1”键代表的字符
		/// </summary>
		public const string F1KeyStr = "㈠";

		/// <summary>
		/// “F2”键代表的字符
		/// </summary>
		public const string F2KeyStr = "㈡";

		/// <summary>
		/// “F3”键代表的字符
		/// </summary>
		public const string F3KeyStr = "㈢";

		/// <summary>
		/// “F4”键代表的字符
		/// </summary>
		public const string F4KeyStr = "㈣";

		/// <summary>
		/// “F5”键代表的字符
		/// </summary>
		public const string F5KeyStr = "㈤";

		/// <summary>
		/// “F6”键代表的字符
		/// </summary>
		public const string F6KeyStr = "㈥";

		/// <summary>
		/// “F7”键代表的字符
		/// </summary>
		public const string F7KeyStr = "㈦";

		/// <summary>
		/// “F8”键代表的字符
		/// </summary>
		public const string F8KeyStr = "㈧";

		/// <summary>
		/// “F9”键代表的字符
		/// </summary>
		public const string F9KeyStr = "㈨";

		/// <summary>
		/// “F10”键代表的字符
		/// </summary>
		public const string F10KeyStr = "㈩";


		#region 按键的充值Table

		/// <summary>
		/// GD815上位机时按键扫描码与设计界面中的对应关系
		/// </summary>
		public static byte[] GD815KeyTable = new byte[]
			{
				HomeKey, LeftKey, RightKey, DownKey, UpKey, SetKey, EntKey, AlarmKey, ClrKey, PlusMinusKey, Num0Key,
				Num1Key, Num2Key, Num3Key, Num4Key, Num5Key, Num6Key, Num7Key, Num8Key, Num9Key, F1Key, F2Key, F3Key,
				F4Key, F5Key, F6Key, F7Key, F8Key, F9Key, F10Key
			};
		#endregion
		
		#endregion
		
		#region 图形代表的字符
		
		/// <summary>
		/// 手形图标
		/// </summary>
		public const string HandStr = "※";
		
		/// <summary>
		/// 圆角灯亮
		/// </summary>
		public const string CircleLampOnStr = "●";
		
		/// <summary>
		/// 圆角灯灭
		/// </summary>
		public const string CircleLampOffStr = "○";
		
		/// <summary>
		/// 方角灯亮
		/// </summary>
		public const string SquareLampOnStr = "■";
		
		/// <summary>
		/// 方角灯灭
		/// </summary>
		public const string SquareLampOffStr = "□";
		
		#endregion
		
		
		#region 线圈列表
		
		/// <summary>
		/// 线圈
		/// </summary>
		public const string CoilOnString = "线圈闭合";
		
		/// <summary>
		/// 线圈
		/// </summary>
		public const string CoilOffString = "线圈断开";
		
		#endregion
		
		#region 文本列表

		/// <summary>
		/// 静态文本默认的内容
		/// </summary>
		public const string DefaultText = "静态文本";

		/// <summary>
		/// 动态文本默认的内容
		/// </summary>
        public const string DefaultVarText = "动态文本";

		/// <summary>
		/// 静态矢量文本默认的内容
		/// </summary>
		public const string DefaultFontText = "静态矢量文本";

		/// <summary>
		/// 动态矢量文本默认的内容
		/// </summary>
		public const string DefaultVarFontText = "动态矢量文本";
		
		#endregion
		
		#region 数据文件名相关
		
		/// <summary>
		/// 1830网口工控的字库文件名
		/// </summary>
		public const string GDProSBCFileName = "321215.lib";
		
		/// <summary>
		/// D800USB工控的字库文件名
		/// </summary>
		public const string DBCFileName = "161215.lib";

		/// <summary>
		/// 412字库文件名的前缀
		/// </summary>
		public const string GD412PreFileName = "32";

		/// <summary>
		/// 815字库文件名的前缀
		/// </summary>
		public const string GD815PreFileName = "32";

		/// <summary>
		/// 815自绘型字库文件名的前缀
		/// </summary>
		public const string GD815VPreSysFileName = "16";

		/// <summary>
		/// 815自绘型字库文件名的后缀
		/// </summary>
		public const string GD815VSufSysFileName = "01";

		/// <summary>
		/// 手形图标的图库文件名
		/// </summary>
		public const string FileNameHand = "63";

		/// <summary>
		/// 功能键的图库文件名
		/// </summary>
		public const string FileNameKey = "90";

		/// <summary>
		/// 灯的图库文件名
		/// </summary>
		public const string FileNameLamp = "83";

		/// <summary>
		/// 16*16点阵的图库文件名
		/// </summary>
		public const string FileName16 = "48";

		/// <summary>
		/// 32*32点阵的图库文件名
		/// </summary>
		public const string FileName32 = "96";

		/// <summary>
		/// 圆角的图库文件名
		/// </summary>
		public const string FileNameCircle = "78";

		/// <summary>
		/// 方角的图库文件名
		/// </summary>
		public const string FileNameSquare = "41";

		/// <summary>
		/// 反白图形
		/// </summary>
		public const  string FileNameInv = "53";

		/// <summary>
		/// 非反白图形
		/// </summary>
		public const string FileNameNoInv = "91";

		/// <summary>
		/// 用户没有选择任何图形
		/// </summary>
		public const string FileNameHide = "54";

		/// <summary>
		/// 图形文件的扩展名
		/// </summary>
		public const string FileExt = ".lib";

		/// <summary>
		/// PC端默认的文件名
		/// </summary>
		public const string DefaultBitmapFileName = "DefaultFile.lib";
		
		#endregion


		/// <summary>
		/// App的Title
		/// </summary>
		public const string AppTitle = "HDP图文显示器编程软件";

		/// <summary>
		/// 工程文件的扩展名
		/// </summary>
		public const string ProjExtension = ".prj";

		/// <summary>
		/// 程序目录下的配置文件名
		/// </summary>
		public const string GDProINIFileName = "\\GDPro.ini";

		/// <summary>
		/// 程序目录下保存停靠窗口布局的文件名
		/// </summary>
		public const string GDProDOKFileName = "\\GDPro.dok";
		
	}
}
