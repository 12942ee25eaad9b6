/*
 * Holds the project's global buffers, tables and current page and unit in one static class. The
 * static constructor allocates all of them at fixed sizes before any member is first used.
 */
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
			bNeedSaveProject = false;
			OrgIDBuf = new byte[12];
			DataBuf = new byte[0x10000];
			UnitBuf = new byte[0xffe3];
			// Only the outer arrays are created, with 500 and 100 slots, so every inner font
			// buffer starts null.
			SBCFontBuf = new byte[500][];
			DBCFontBuf = new byte[100][];
			// The index arrays have the same lengths as the font buffers above them, 500 and 100,
			// so one index can address both.
			SBCIndex = new ushort[500];
			DBCIndex = new byte[100];
			AlarmAdrBuf = new int[0xff];
			AlarmDataBuf = new byte[0xffe4];
			AlarmList = new string[0xff];
			// Holds 50 page address records, the same count as the main form's page table.
			PageAddrRecBuf = new PageAddrRec[50];
			UnitAddrRecBuf = new UnitAddrRec[0x3e8];
			HFKey = new HFKeyRec[GDConst.HFKeyNum];
			HFKeyDataBuf = new byte[140];
			VoiceConfigBuf = new byte[2];
			// The maker text is read from entry 29510 of the resource string table.
			MakerInfoStr = ResourceStrings.StringTable.GetString(29510);
			// CurrentUnit gets a fresh record here, while CurrentPage is not set and keeps its
			// default.
			CurrentUnit = new UnitRec();
		}
	}
}
