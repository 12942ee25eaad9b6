using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Fenmeria.GDPro
{
	/// <summary>
	/// The node type of the project tree saved in FormPrj.resx (PrjTree.Nodes). It reads the node
	/// name back when deserialized, which Mono's TreeNode does not, so the ROOT_* names that
	/// FormPrj looks nodes up by survive loading.
	/// </summary>
	[Serializable]
	public class PrjTreeNode : TreeNode
	{
		protected PrjTreeNode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Name = info.GetString("Name");
		}
	}
}
