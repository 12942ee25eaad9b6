/*
 * A page is a linked list of units that also records the numbers of its neighbouring pages.
 */
using System.Collections.Generic;

namespace Fenmeria.GDPro.Source
{
	public class PageRec : LinkedList<UnitRec>
	{
		public ushort PageNo;
		public ushort PrevPageNo;
		public ushort NextPageNo;
		public PageRec NextPage;
		public string PageDescription;

		public PageRec()
		{
		}

		public PageRec(byte pNo)
		{
			this.PrevPageNo = (ushort)(pNo - 1);
			this.PageNo = (ushort)pNo;
			// Page 50 wraps forward to page 1. For example, pNo 7 gives prev 6 and next 8, while
			// pNo 1 gives prev 0.
			this.NextPageNo = ((pNo == 50) ? ((ushort)1) : ((ushort)(pNo + 1)));
			this.PageDescription = string.Empty;
			this.NextPage = null;
		}
	}
}
