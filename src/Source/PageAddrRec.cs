/*
 * Page record with previous and next page numbers, a byte unit count and an int address.
 */
namespace Fenmeria.GDPro.Source
{
    public struct PageAddrRec
    {
        public ushort PageNo;
        public byte UnitNum;
        public ushort PrevPageNo;
        public ushort NextPageNo;
        public int PageAdr;
    }
}
