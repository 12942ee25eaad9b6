namespace Fenmeria.GDPro.Source
{
	using System.Runtime.CompilerServices;

	public static class GDVar
	{
		public static bool bNeedSaveProject;
		public static byte[] OrgIDBuf;
		public static byte[] DataBuf;
		public static byte[] UnitBuf;
		public static byte[][] SBCFontBuf;
		public static byte[][] DBCFontBuf;
		public static ushort[] SBCIndex;
		public static byte[] DBCIndex;
		public static int[] AlarmAdrBuf;
		public static byte[] AlarmDataBuf;
		public static string[] AlarmList;
		public static PageAddrRec[] PageAddrRecBuf;
		public static UnitAddrRec[] UnitAddrRecBuf;
		public static HFKeyRec[] HFKey;
		public static byte[] HFKeyDataBuf;
		public static byte[] VoiceConfigBuf;
		public static string MakerInfoStr;
		public static PageRec CurrentPage;
		public static UnitRec CurrentUnit;
		public static int UserPrjHeadLen;
		public static int UserPrjDataLen;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static GDVar()
		{
			Fenmeria.GDPro.Source.GDVar.bNeedSaveProject = false;
			Fenmeria.GDPro.Source.GDVar.OrgIDBuf = new byte[12];
			// 0x10000 is 65536 bytes.
			byte[] buffer = new byte[0x10000];
			Fenmeria.GDPro.Source.GDVar.DataBuf = buffer;
			// 0xffe3 is 65507 bytes, and AlarmDataBuf below is 0xffe4, or 65508 bytes.
			Fenmeria.GDPro.Source.GDVar.UnitBuf = new byte[0xffe3];
			// Only the outer arrays are made: 500 single-byte and 100 double-byte font slots stay
			// null until loaded. Each index array has the same length as its font buffer.
			Fenmeria.GDPro.Source.GDVar.SBCFontBuf = new byte[500][];
			Fenmeria.GDPro.Source.GDVar.DBCFontBuf = new byte[100][];
			Fenmeria.GDPro.Source.GDVar.SBCIndex = new ushort[500];
			Fenmeria.GDPro.Source.GDVar.DBCIndex = new byte[100];
			// AlarmAdrBuf and AlarmList both hold 0xff, or 255, entries.
			Fenmeria.GDPro.Source.GDVar.AlarmAdrBuf = new int[0xff];
			Fenmeria.GDPro.Source.GDVar.AlarmDataBuf = new byte[0xffe4];
			Fenmeria.GDPro.Source.GDVar.AlarmList = new string[0xff];
			PageAddrRec[] recArray = new PageAddrRec[50];
			Fenmeria.GDPro.Source.GDVar.PageAddrRecBuf = recArray;
			// 0x3e8 is 1000 unit address records.
			UnitAddrRec[] recArray2 = new UnitAddrRec[0x3e8];
			Fenmeria.GDPro.Source.GDVar.UnitAddrRecBuf = recArray2;
			HFKeyRec[] recArray3 = new HFKeyRec[10];
			Fenmeria.GDPro.Source.GDVar.HFKey = recArray3;
			// 140 bytes over the 10 HFKey records gives 14 bytes per key.
			Fenmeria.GDPro.Source.GDVar.HFKeyDataBuf = new byte[140];
			Fenmeria.GDPro.Source.GDVar.VoiceConfigBuf = new byte[2];
			Fenmeria.GDPro.Source.GDVar.MakerInfoStr = ResourceStrings.StringTable.GetString(29510);
			UnitRec rec = new UnitRec();
			Fenmeria.GDPro.Source.GDVar.CurrentUnit = rec;
		}
	}
}
