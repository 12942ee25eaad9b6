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
			Fenmeria.GDPro.GDAppMain.MainFrmForChildAccess = null;
		}
	}
}
