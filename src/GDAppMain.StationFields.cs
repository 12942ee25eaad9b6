/*
 * Turns the attribute panel's station-number and register-count inputs on or off according to the
 * PLC type stored in GDHead. The single method reads GDHead.PLCType once per branch and writes the
 * Enabled flag of paired labels and numeric up-down boxes on FrmAttr, covering element kinds such
 * as variable text, ASCII text, lamps, bars, trends and function keys. No state is kept apart from
 * those controls, so they reflect the PLC type only as of the call and the method must run again
 * after the type changes.
 */
using System.Windows.Forms;

using System.Security.Principal;
using Microsoft.Win32;

using Newtonsoft.Json;

using Fenmeria.GDPro.Source;
using WeifenLuo.WinFormsUI.Docking;

using ICSharpCode.SharpZipLib.Zip;

namespace Fenmeria.GDPro
{
    public partial class GDAppMain : Form
    {
        #region 公共变量区方法
        //EnableRegCoilStationLabel_NumUpDown 站号控件使能控制函数
        public void EnableRegCoilStationLabel_NumUpDown()
        {
            // Both branches write the same nine labels and nine up-downs, so every station control
            // gets a definite state whatever it was before; a station control added to only one
            // branch would keep a stale state after a type switch.
            switch (GDHead.PLCType)
            {
                // These five types share one branch in which station numbers are not editable; for
                // example PLC_Mitsubishi disables all eighteen station controls but keeps the
                // register-count controls enabled below.
                case PLCTypeEnum.PLC_ModbusSlave:
                case PLCTypeEnum.PLC_Mitsubishi:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_Free:
                    FrmAttr.VarTextRegStationLabel.Enabled = false;                  
                    FrmAttr.VarFontTextRegStationLabel.Enabled = false;
                    FrmAttr.ASCIITextRegStationLabel.Enabled = false;
                    FrmAttr.LampCoilStationLabel.Enabled = false;
                    FrmAttr.RegStationLabel.Enabled = false;
                    FrmAttr.BarRegStationLabel.Enabled = false;                    
                    FrmAttr.TrendRegStationLabel.Enabled = false;
                    FrmAttr.FuncKeyCoilStationLabel.Enabled = false;                                       
                    FrmAttr.FuncKeyRegStationLabel.Enabled = false;
                    //站号
                    FrmAttr.VarTextRegStationNumUpDown.Enabled = false;
                    FrmAttr.VarFontTextRegStationNumUpDown.Enabled = false;
                    FrmAttr.ASCIITextRegStationNumUpDown.Enabled = false;
                    FrmAttr.LampCoilStationNumUpDown.Enabled = false;
                    FrmAttr.RegStationNumUpDown.Enabled = false;  
                    FrmAttr.BarRegStationNumUpDown.Enabled = false;
                    FrmAttr.TrendRegStationNumUpDown.Enabled = false;
                    FrmAttr.FuncKeyCoilStationNumUpDown.Enabled = false;
                    FrmAttr.FuncKeyRegStationNumUpDown.Enabled = false;
                    break;
                // Any PLC type not listed above enables all eighteen station controls.
                default:
                    FrmAttr.VarTextRegStationLabel.Enabled = true;
                    FrmAttr.VarFontTextRegStationLabel.Enabled = true;
                    FrmAttr.ASCIITextRegStationLabel.Enabled = true;
                    FrmAttr.LampCoilStationLabel.Enabled = true;
                    FrmAttr.RegStationLabel.Enabled = true;
                    FrmAttr.BarRegStationLabel.Enabled = true;
                    FrmAttr.TrendRegStationLabel.Enabled = true;
                    FrmAttr.FuncKeyCoilStationLabel.Enabled = true;
                    FrmAttr.FuncKeyRegStationLabel.Enabled = true;
                    //站号
                    FrmAttr.VarTextRegStationNumUpDown.Enabled = true;
                    FrmAttr.VarFontTextRegStationNumUpDown.Enabled = true;
                    FrmAttr.ASCIITextRegStationNumUpDown.Enabled = true;
                    FrmAttr.LampCoilStationNumUpDown.Enabled = true;
                    FrmAttr.RegStationNumUpDown.Enabled = true;
                    FrmAttr.BarRegStationNumUpDown.Enabled = true;
                    FrmAttr.TrendRegStationNumUpDown.Enabled = true;
                    FrmAttr.FuncKeyCoilStationNumUpDown.Enabled = true;
                    FrmAttr.FuncKeyRegStationNumUpDown.Enabled = true;
                    break;
            }
            // Register-count controls are decided outside the switch and depend only on Siemens,
            // so a Siemens project ends with both station and count disabled while every other
            // type keeps count editable.
            FrmAttr.ASCIITextRegNumLabel.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.RegNumLabel.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.BarRegNumLabel.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.TrendRegNumLabel.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.FuncKeyRegNumLabel.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            // Inputs follow the same rule as their labels so a greyed label never sits beside a
            // live box.
            FrmAttr.ASCIITextRegNumNumUpDown.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.RegNumNumUpDown.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.BarRegNumNumUpDown.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.TrendRegNumNumUpDown.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
            FrmAttr.FuncKeyRegNumNumUpDown.Enabled = GDHead.PLCType == PLCTypeEnum.PLC_Siemens ? false : true;
        }
        #endregion
    }
}
