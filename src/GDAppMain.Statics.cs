/*
 * Sets the starting values for the static state that the main form and its child windows share. It
 * clears the chosen serial port name and the time-sync and force-download flags, and leaves the
 * three child form references null. It allocates the page table, and builds four combo boxes, plus
 * a fifth for the idle-time choices, once for the whole type. It ends by filling the message
 * lookup table.
 */
namespace Fenmeria.GDPro
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System.Collections.Generic;
	using System.IO.Ports;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;
	using Fenmeria.GDPro.Source;

	public partial class GDAppMain : Form
	{
		static GDAppMain()
		{
			bufferScale = 1;
			UserSelectedComPortName = string.Empty;
			UpdateGDTimeFromPC = false;
			UserForceDownload = false;
			FrmAttr = null;
			FrmPrj = null;
			FrmEdit = null;
			PageArray = new PageRec[50];
			PageNodeTag = new List<byte>();
			InitialPageArray = false;
			_FuncKeyTypeComboBox = new ComboBox();
			_RegTypeComboBox = new ComboBox();
			_CoilTypeComboBox = new ComboBox();
			_CoilNoComboBox = new ComboBox();
			// The screen-protection dialog takes items 0, 10, 22, 34, 46, 58, 72 and 86 as its idle
			// times of 0, 1, 2, 3, 5, 15, 30 and 60 minutes.
			_HomePageComboBox = new ComboBox();
			// Items must exist before they are assigned by index, so 87 blank entries are added
			// first; setting Items[86] on a shorter list would throw ArgumentOutOfRangeException.
			for (int i = 0; i <= 86; i++)
			{
				_HomePageComboBox.Items.Add(string.Empty);
			}
			_HomePageComboBox.Items[0] = "不启用";
			_HomePageComboBox.Items[10] = "1分钟";
			_HomePageComboBox.Items[22] = "2分钟";
			_HomePageComboBox.Items[34] = "3分钟";
			_HomePageComboBox.Items[46] = "5分钟";
			_HomePageComboBox.Items[58] = "15分钟";
			_HomePageComboBox.Items[72] = "30分钟";
			_HomePageComboBox.Items[86] = "60分钟";
			_dictStrings = new Dictionary<string, string>();
			// The dictionary maps a message key to the text shown to the user.
			_dictStrings.Add("NoComPort", "没有找到可用的串口！");
			MainFrmForChildAccess = null;
		}
	}
}
