/*
 * Holds one process-wide set of device settings as static fields: serial link parameters, PLC
 * type, station, home page, alarm options and screen-saver options.
 */
namespace Fenmeria.GDPro.Source
{
	public struct GDHead
	{
		public static GDModelEnum GDModel;
		public static PLCTypeEnum PLCType;
		public static BaudrateEnum Baudrate;
		public static DataBitsEnum DataBits;
		public static ParityEnum Parity;
		public static StopBitsEnum StopBits;
		public static int Password;
		/// <summary>
		/// Station and home page start at 1, alarm count starts at 0, and alarm voice starts
		/// enabled.
		/// </summary>
		public static byte GDStation = 1;
		public static byte HomePageNo = 1;
		public static byte AlarmNum = 0;
		public static bool UseAlarmVoice = true;
		public static VoicerEnum AlarmVoicer;
		public static CoilObject AlarmCoil;
		public static byte InteractCtrlData;
		public static byte ScreenSaveTime;
		public static byte ScreenSavePageNo;
		public static byte ScreenCtrlData;
		public static RegObject ScreenCtrlReg;
		public static RegObject InteractCtrlReg;
	}
}
