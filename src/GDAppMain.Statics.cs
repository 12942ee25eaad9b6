namespace Fenmeria.GDPro
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System.Collections.Generic;
	using System.IO.Ports;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;
	using Fenmeria.GDPro.Source;

	public partial class GDAppMain : Form
	{
		/// <summary>
		/// The static constructor runs once, before the first use of any static member, so these
		/// values are the startup state of each session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static GDAppMain()
		{
			Fenmeria.GDPro.GDAppMain.bufferScale = 1;
			Fenmeria.GDPro.GDAppMain.UserSelectedComPortName = string.Empty;
			Fenmeria.GDPro.GDAppMain.UpdateGDTimeFromPC = false;
			Fenmeria.GDPro.GDAppMain.UserForceDownload = false;
			Fenmeria.GDPro.GDAppMain.FrmAttr = null;
			Fenmeria.GDPro.GDAppMain.FrmPrj = null;
			Fenmeria.GDPro.GDAppMain.FrmEdit = null;
			// Holds 50 page slots, matching the 50 entries of GDVar.PageAddrRecBuf; the slots stay
			// null until filled.
			PageRec[] pageRecArray = new PageRec[50];
			Fenmeria.GDPro.GDAppMain.PageArray = pageRecArray;
			List<byte> list = new List<byte>();
			Fenmeria.GDPro.GDAppMain.PageNodeTag = list;
			Fenmeria.GDPro.GDAppMain.InitialPageArray = false;
			// These selector lists are created once and shared, so every window sees the same
			// items.
			ComboBox box = new ComboBox();
			Fenmeria.GDPro.GDAppMain._FuncKeyTypeComboBox = box;
			ComboBox box2 = new ComboBox();
			Fenmeria.GDPro.GDAppMain._RegTypeComboBox = box2;
			ComboBox box3 = new ComboBox();
			Fenmeria.GDPro.GDAppMain._CoilTypeComboBox = box3;
			ComboBox box4 = new ComboBox();
			Fenmeria.GDPro.GDAppMain._CoilNoComboBox = box4;
			// The screen-protection dialog takes items 0, 10, 22, 34, 46, 58, 72 and 86 as its idle
			// times of 0, 1, 2, 3, 5, 15, 30 and 60 minutes.
			ComboBox box5 = new ComboBox();
			for (int i = 0; i <= 86; i++)
			{
				box5.Items.Add(string.Empty);
			}
			box5.Items[0] = "不启用";
			box5.Items[10] = "1分钟";
			box5.Items[22] = "2分钟";
			box5.Items[34] = "3分钟";
			box5.Items[46] = "5分钟";
			box5.Items[58] = "15分钟";
			box5.Items[72] = "30分钟";
			box5.Items[86] = "60分钟";
			Fenmeria.GDPro.GDAppMain._HomePageComboBox = box5;
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("NoComPort", "没有找到可用的串口！");
			Fenmeria.GDPro.GDAppMain._dictStrings = dict;
			Fenmeria.GDPro.GDAppMain.MainFrmForChildAccess = null;
		}
	}
}
