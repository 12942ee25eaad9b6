namespace Fenmeria.GDPro.Source
{
    /// <summary>
    /// Pairs a unit type with an int address, and the default UnitType 0 matches no member.
    /// </summary>
    public struct UnitAddrRec
    {
        public UnitTypeEnum UnitType;
        public int UnitAddr;
    }
}
