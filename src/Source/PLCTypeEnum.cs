/*
 * Controller type choices numbered from 0 to 20 with no gaps, covering Modbus modes, several
 * vendor families and a free mode.
 */
namespace Fenmeria.GDPro.Source
{
    public enum PLCTypeEnum
    {
        PLC_CZ_HX = 0,
        PLC_CZ_CRAUZ = 1,
        PLC_ModbusRTU = 2,
        PLC_ModbusSlave = 3,
        PLC_Mitsubishi = 4,
        PLC_Siemens = 5,
        PLC_Delta = 6,
        PLC_Schneider = 7,
        PLC_Xinje_XC = 8,
        PLC_Xinje_XD = 9,
        PLC_YongHong = 10,
        PLC_National = 11,
        PLC_Omron_CP1_CJ1_CJ2_CS1 = 12,
        PLC_Omron_CPM_CQ = 13,
        PLC_LGProgram = 14,
        PLC_LGModbus = 15,
        PLC_Free = 16,
        /// <summary>
        /// From 17 on, the names drop the PLC_ prefix but keep the same numbering.
        /// </summary>
        Sanch_SMC = 17,
        Sanch_S2800 = 18,
        Sanch_S3800 = 19,
        Sanch_SDA2 = 20
    }
}
