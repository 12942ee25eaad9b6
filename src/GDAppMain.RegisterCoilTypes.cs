/*
 * Rebuilds the register-type and coil-type choices offered to the user to match the PLC model held
 * in GDHead.PLCType. The method first fills three lists on the main form from a switch on the
 * model: _RegTypeComboBox, _CoilTypeComboBox and _CoilNoComboBox. It then copies these lists into
 * the matching combo boxes on FrmAttr and resets the editor. The three main-form boxes are the
 * single source for every later copy, and the coil-number copies read them by index. So a model's
 * first-switch case must have filled _CoilNoComboBox with as many entries as the later switches
 * copy for it.
 */
using System.Windows.Forms;

using Newtonsoft.Json;

using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public partial class GDAppMain : Form
    {
        /// <summary>
        /// Runs in a fixed order: fill the main-form lists, enable or disable the FrmAttr
        /// coil-number boxes, copy register types and trim them for Siemens, copy coil types and
        /// coil numbers, then clear the unit selection and show page 0. Each target list is cleared
        /// before it is refilled, so calling this again after a model change replaces the old
        /// entries instead of adding to them.
        /// </summary>
        public void UpdateRegisterCoilTypeComboBoxItems()
        {
		// Only the models that use a bit number below a word fill _CoilNoComboBox here: eight
		// entries for Siemens and sixteen for the others. For any model not listed, the default
		// branch leaves all three main-form lists as they were before.
		switch (GDHead.PLCType)
		{
			case PLCTypeEnum.Sanch_S2800:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("W0-V");
				_RegTypeComboBox.Items.Add("BIT0-V");
				_RegTypeComboBox.Items.Add("B-V");
				_RegTypeComboBox.Items.Add("SB-V");
				_RegTypeComboBox.Items.Add("X-V");
				_RegTypeComboBox.Items.Add("Y-V");
				_RegTypeComboBox.Items.Add("F-V");
				_RegTypeComboBox.Items.Add("R-V");
				_RegTypeComboBox.Items.Add("D-V");
				_RegTypeComboBox.Items.Add("DM-V");
				_RegTypeComboBox.Items.Add("N-V");
				_RegTypeComboBox.Items.Add("K-V");
				_RegTypeComboBox.Items.Add("CTN-V");
				_RegTypeComboBox.Items.Add("CTNS-V");
				_RegTypeComboBox.Items.Add("T-V");
				_RegTypeComboBox.Items.Add("A-V");
				_RegTypeComboBox.Items.Add("SA-V");
				_RegTypeComboBox.Items.Add("U0-V");
				_RegTypeComboBox.Items.Add("UA-V");
				// The coil-type list is cleared and nothing is added, so for this model the
				// FrmAttr lamp and function-key coil-type boxes end up empty.
				_CoilTypeComboBox.Items.Clear();
				break;
			case PLCTypeEnum.Sanch_S3800:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("W0-V");
				_RegTypeComboBox.Items.Add("BIT0-V");
				_RegTypeComboBox.Items.Add("B-V");
				_RegTypeComboBox.Items.Add("SB-V");
				_RegTypeComboBox.Items.Add("X-V");
				_RegTypeComboBox.Items.Add("Y-V");
				_RegTypeComboBox.Items.Add("F-V");
				_RegTypeComboBox.Items.Add("R-V");
				_RegTypeComboBox.Items.Add("D-V");
				_RegTypeComboBox.Items.Add("DM-V");
				_RegTypeComboBox.Items.Add("N-V");
				_RegTypeComboBox.Items.Add("K-V");
				
				// The first twelve entries match the S2800 list; after them the two models offer
				// different register types.
				_RegTypeComboBox.Items.Add("ELD-V");
				
				_RegTypeComboBox.Items.Add("UB-V");
				_RegTypeComboBox.Items.Add("EWN-V");
				_RegTypeComboBox.Items.Add("EBN-V");
				_RegTypeComboBox.Items.Add("SUB-V");
				_CoilTypeComboBox.Items.Clear();
				break;
			case PLCTypeEnum.Sanch_SDA2:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("WQ-V");
				_RegTypeComboBox.Items.Add("WQH-V");
				_RegTypeComboBox.Items.Add("DQH-V");
				_RegTypeComboBox.Items.Add("SWQ-V");
				_RegTypeComboBox.Items.Add("SWQH-V");
				_RegTypeComboBox.Items.Add("SDQ-V");
				_RegTypeComboBox.Items.Add("SDQH-V");
				_RegTypeComboBox.Items.Add("YDQ-V");
				_RegTypeComboBox.Items.Add("YDQH-V");
				_RegTypeComboBox.Items.Add("YZSW-V");
				_RegTypeComboBox.Items.Add("YZSD-V");
				_RegTypeComboBox.Items.Add("GKSW-V");
				_RegTypeComboBox.Items.Add("GKSD-V");
				_RegTypeComboBox.Items.Add("CJWX-V");

				// Unlike the S2800 and S3800 cases, this case also fills the coil-type list.
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("WQ-V");
				_CoilTypeComboBox.Items.Add("YZ-V");
				_CoilTypeComboBox.Items.Add("GK-V");
				_CoilTypeComboBox.Items.Add("DL-V");

                break;
			case PLCTypeEnum.PLC_ModbusRTU:
				_RegTypeComboBox.Items.Clear();
                _RegTypeComboBox.Items.Add("03/04-V");
                _RegTypeComboBox.Items.Add("16-V");
                _CoilTypeComboBox.Items.Clear();
                _CoilTypeComboBox.Items.Add("01/02-V");
                _CoilTypeComboBox.Items.Add("05/15-V");
				break;
			case PLCTypeEnum.PLC_ModbusSlave:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("READ-V");
				
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("WRITE-V");
				
				
				break;
			// These four models fall through to share one set of register and coil lists.
			case PLCTypeEnum.PLC_CZ_HX:
			case PLCTypeEnum.PLC_CZ_CRAUZ:
			case PLCTypeEnum.PLC_Mitsubishi:
			case PLCTypeEnum.Sanch_SMC:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_RegTypeComboBox.Items.Add("W-V");
				_RegTypeComboBox.Items.Add("R-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				_CoilTypeComboBox.Items.Add("X-V");
				_CoilTypeComboBox.Items.Add("Y-V");
				_CoilTypeComboBox.Items.Add("B-V");
				_CoilTypeComboBox.Items.Add("W-V");
				_CoilTypeComboBox.Items.Add("R-V");
				break;
			case PLCTypeEnum.PLC_Siemens:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("DB-V");
				_RegTypeComboBox.Items.Add("M-V");
				_RegTypeComboBox.Items.Add("I-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				
				// Siemens bit numbers run in decimal, "0" to "7", and the third switch copies
				// exactly these eight entries.
				_CoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 8; i++)
				{
					_CoilNoComboBox.Items.Add(i.ToString());
				}

				break;
			case PLCTypeEnum.PLC_Delta:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				break;
			case PLCTypeEnum.PLC_Xinje_XC:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_RegTypeComboBox.Items.Add("SD-V");
				_RegTypeComboBox.Items.Add("FD-V");
				_RegTypeComboBox.Items.Add("AD-V");
				_RegTypeComboBox.Items.Add("TD-V");
				_RegTypeComboBox.Items.Add("CD-V");
				_RegTypeComboBox.Items.Add("CTD-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				_CoilTypeComboBox.Items.Add("X-V");
				_CoilTypeComboBox.Items.Add("Y-V");
				_CoilTypeComboBox.Items.Add("S-V");
				_CoilTypeComboBox.Items.Add("T-V");
				_CoilTypeComboBox.Items.Add("C-V");
				
				break;
			case PLCTypeEnum.PLC_Xinje_XD:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_RegTypeComboBox.Items.Add("SD-V");
				_RegTypeComboBox.Items.Add("U3ED-V");
				_RegTypeComboBox.Items.Add("U3ESD-V");
				_RegTypeComboBox.Items.Add("TD-V");
				_RegTypeComboBox.Items.Add("STD-V");
				_RegTypeComboBox.Items.Add("HTD-V");
				_RegTypeComboBox.Items.Add("CD-V");
				_RegTypeComboBox.Items.Add("SCD-V");
				_RegTypeComboBox.Items.Add("HCD-V");
				_RegTypeComboBox.Items.Add("FD-V");
				_RegTypeComboBox.Items.Add("ZD-V");
				_RegTypeComboBox.Items.Add("AD-V");
				_RegTypeComboBox.Items.Add("R-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				_CoilTypeComboBox.Items.Add("SM-V");
				_CoilTypeComboBox.Items.Add("AM-V");
				_CoilTypeComboBox.Items.Add("X-V");
				_CoilTypeComboBox.Items.Add("Y-V");
				_CoilTypeComboBox.Items.Add("S-V");
				_CoilTypeComboBox.Items.Add("T-V");
				_CoilTypeComboBox.Items.Add("ST-V");
				_CoilTypeComboBox.Items.Add("C-V");
				_CoilTypeComboBox.Items.Add("SC-V");
				_CoilTypeComboBox.Items.Add("E-V");
				_CoilTypeComboBox.Items.Add("SE-V");
				
				break;
			case PLCTypeEnum.PLC_YongHong:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("RW-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				break;
			case PLCTypeEnum.PLC_National:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("RW-V");
				_CoilNoComboBox.Items.Clear();
				
				// The "x2" format gives two-digit lowercase hex, so the sixteen entries run from
				// "00" to "0f".
				for(int i = 0; i < 16; i++)
				{
					_CoilNoComboBox.Items.Add(i.ToString("x2"));
				}

				break;
			case PLCTypeEnum.PLC_Omron_CPM_CQ:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("CIO-V");
				_RegTypeComboBox.Items.Add("DM-V");
				_RegTypeComboBox.Items.Add("WR-V");
				_RegTypeComboBox.Items.Add("HR-V");
				_RegTypeComboBox.Items.Add("AR-V");
				_RegTypeComboBox.Items.Add("TIM-V");
				_RegTypeComboBox.Items.Add("CNT-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("DM-V");
				_CoilTypeComboBox.Items.Add("WR-V");
				_CoilTypeComboBox.Items.Add("HR-V");
				_CoilTypeComboBox.Items.Add("AR-V");
				_CoilTypeComboBox.Items.Add("TIM-V");
				_CoilTypeComboBox.Items.Add("CNT-V");
				_CoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 16; i++)
				{
					// The "x" format gives one lowercase hex digit, so 10 becomes "a" and the
					// entries run from "0" to "f".
					_CoilNoComboBox.Items.Add(i.ToString("x"));
				}

				break;
			case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("CIO-V");
				_RegTypeComboBox.Items.Add("DM-V");
				_RegTypeComboBox.Items.Add("EM-V");
				_RegTypeComboBox.Items.Add("HR&CNT-V");
				_RegTypeComboBox.Items.Add("TIM-V");
				_RegTypeComboBox.Items.Add("WR-V");
				_RegTypeComboBox.Items.Add("AR-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("CIO-V");
				_CoilTypeComboBox.Items.Add("DM-V");
				_CoilTypeComboBox.Items.Add("EM-V");
				_CoilTypeComboBox.Items.Add("HR&CNT-V");
				_CoilTypeComboBox.Items.Add("TIM-V");
				_CoilTypeComboBox.Items.Add("WR-V");
				_CoilTypeComboBox.Items.Add("AR-V");
				_CoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 16; i++)
				{
					_CoilNoComboBox.Items.Add(i.ToString("x"));
				}

				break;
			case PLCTypeEnum.PLC_Schneider:
				
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("DMW-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("M-V");
				break;
			// The LG program model takes the LG Cnet lists; both split a coil into a word of 16 bits.
			case PLCTypeEnum.PLC_LGProgram:
			case PLCTypeEnum.PLC_LGModbus:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("D-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("Coil-V");
				
				_CoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 16; i++)
				{
					_CoilNoComboBox.Items.Add(i.ToString("x2"));
				}
				
				break;
			case PLCTypeEnum.PLC_Free:
				_RegTypeComboBox.Items.Clear();
				_RegTypeComboBox.Items.Add("ADDR-V");
				_CoilTypeComboBox.Items.Clear();
				_CoilTypeComboBox.Items.Add("ADDR-V");
				
				_CoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 16; i++)
				{
					_CoilNoComboBox.Items.Add(i.ToString("x"));
				}
				
				break;
			default:
				break;

		}

        // The models named here are the ones whose first-switch case filled _CoilNoComboBox, and
        // they must match the bit-number cases in the third switch. Every other model gets a
        // single localized "String_NoUse" entry, and both coil-number boxes are disabled.
        switch (GDHead.PLCType)
		{
			case PLCTypeEnum.PLC_National:
			case PLCTypeEnum.PLC_Omron_CPM_CQ:
			case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
			case PLCTypeEnum.PLC_Siemens:
			case PLCTypeEnum.PLC_LGProgram:
			case PLCTypeEnum.PLC_LGModbus:
			case PLCTypeEnum.PLC_Free:
                FrmAttr.LampCoilNoComboBox.Enabled = true;
                FrmAttr.FuncKeyCoilNoComboBox.Enabled = true;
				break;
			default:
				FrmAttr.LampCoilNoComboBox.Items.Clear();
				FrmAttr.LampCoilNoComboBox.Items.Add(Utils.GetLangStr("String_NoUse"));
				FrmAttr.LampCoilNoComboBox.Enabled = false;
				FrmAttr.FuncKeyCoilNoComboBox.Items.Clear();
				FrmAttr.FuncKeyCoilNoComboBox.Items.Add(Utils.GetLangStr("String_NoUse"));
				FrmAttr.FuncKeyCoilNoComboBox.Enabled = false;
				break;
        }

		FrmAttr.RegTypeComboBox.Items.Clear();
		
		FrmAttr.VarTextRegTypeComboBox.Items.Clear();
		FrmAttr.VarFontTextRegTypeComboBox.Items.Clear();
		FrmAttr.ASCIITextRegTypeComboBox.Items.Clear();
		FrmAttr.BarRegTypeComboBox.Items.Clear();
		FrmAttr.TrendRegTypeComboBox.Items.Clear();
		FrmAttr.FuncKeyRegTypeComboBox.Items.Clear();
		
		
		// Every FrmAttr register box receives the main-form entries in the same order, so an index
		// means the same register type in each of them. The Siemens trim below is the one
		// exception.
		for(int i = 0; i < _RegTypeComboBox.Items.Count; i++)
		{
			FrmAttr.RegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			
			FrmAttr.VarTextRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			FrmAttr.VarFontTextRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			FrmAttr.ASCIITextRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			FrmAttr.BarRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			FrmAttr.TrendRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
			FrmAttr.FuncKeyRegTypeComboBox.Items.Add(_RegTypeComboBox.Items[i]);
		}
		
		// The Siemens list is DB-V, M-V, I-V, and after the trim the two variable-text boxes hold
		// only "M-V". Index 2 must be removed before index 0. Removing index 0 first would leave
		// two items, and RemoveAt(2) would then throw.
		if(GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
		{
			FrmAttr.VarTextRegTypeComboBox.Items.RemoveAt(2);
			FrmAttr.VarTextRegTypeComboBox.Items.RemoveAt(0);
			
			FrmAttr.VarFontTextRegTypeComboBox.Items.RemoveAt(2);
			FrmAttr.VarFontTextRegTypeComboBox.Items.RemoveAt(0);
		}
		
		// The lamp and function-key coil-type boxes take the main-form coil types in the same
		// order. For a model whose coil list was cleared, they stay empty.
		FrmAttr.LampCoilTypeComboBox.Items.Clear();
		FrmAttr.FuncKeyCoilTypeComboBox.Items.Clear();
		
		for(int i = 0; i < _CoilTypeComboBox.Items.Count; i++)
		{
			FrmAttr.LampCoilTypeComboBox.Items.Add(_CoilTypeComboBox.Items[i]);
			FrmAttr.FuncKeyCoilTypeComboBox.Items.Add(_CoilTypeComboBox.Items[i]);
		}
		
        // Coil numbers are copied by index, so each count here must not exceed what the first
        // switch put in _CoilNoComboBox for that model. Siemens copies 8 and the rest copy 16. A
        // model added here without a matching fill above would make Items[i] throw
        // ArgumentOutOfRangeException. Models in the default branch keep the disabled
        // "String_NoUse" entry set by the second switch.
        switch (GDHead.PLCType)
		{
			case PLCTypeEnum.PLC_Siemens:
				FrmAttr.LampCoilNoComboBox.Items.Clear();
				FrmAttr.FuncKeyCoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 8; i++)
				{
					FrmAttr.LampCoilNoComboBox.Items.Add(_CoilNoComboBox.Items[i]);
					FrmAttr.FuncKeyCoilNoComboBox.Items.Add(_CoilNoComboBox.Items[i]);
				}
				
				break;
			case PLCTypeEnum.PLC_National:
			case PLCTypeEnum.PLC_Omron_CPM_CQ:
			case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
			case PLCTypeEnum.PLC_LGProgram:
			case PLCTypeEnum.PLC_LGModbus:
			case PLCTypeEnum.PLC_Free:
				FrmAttr.LampCoilNoComboBox.Items.Clear();
				FrmAttr.FuncKeyCoilNoComboBox.Items.Clear();
				
				for(int i = 0; i < 16; i++)
				{
					FrmAttr.LampCoilNoComboBox.Items.Add(_CoilNoComboBox.Items[i]);
					FrmAttr.FuncKeyCoilNoComboBox.Items.Add(_CoilNoComboBox.Items[i]);
				}
				
				break;
			default:
				break;
		}
		
		// After the lists change, the unit selection is cleared and the panel's paint handler is
		// then called directly, with null event arguments, instead of through a Paint event.
		FrmEdit.UnitSelected = false;
		FrmEdit.PanelForImage_Paint(this, null);
		
		// Runs last, after all FrmAttr lists have been refilled, and sets FrmAttr to its page at
		// index 0.
		FrmAttr.SelectPage(0);
	}
}
}
