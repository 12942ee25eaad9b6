/*
 * Shows the project as a tree in a tool window docked on the left, and turns clicks on the tree
 * into edits of the page list. Under the first root node, child 1 holds function entries, whose
 * clicks are forwarded by node name to the main form. Child 2 holds one node per user page, and
 * its Tag is the page number. A page numbered N lives in GDAppMain.PageArray slot N-1, and pages
 * are chained through NextPage in tree order, so adding, inserting or deleting updates the tree
 * and that chain together. After each of these actions the current page, the attribute view and
 * the editor are refreshed, and the project is marked as needing a save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

using WeifenLuo.WinFormsUI.Docking;

using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
	/// <summary>
	/// The window docks only on the left, hides instead of closing, and shows no close button.
	/// </summary>
	public class FormPrj:DockContent
	{
		/// <summary>
		/// Owns the image lists and context menus made in InitializeComponent, so Dispose releases
		/// them with the form.
		/// </summary>
		private IContainer components;
		private ImageList imageListSmall;
		private ContextMenuStrip ContextMenu_Main_CreateNew;
		private ToolStripMenuItem ToolStripMenuItem_CreateNew;
		private ContextMenuStrip ContextMenu_Tree;
		private ToolStripMenuItem ToolStripMenuItem_Delete;
		private ToolStripMenuItem ToolStripMenuItem_InsertPage;
		/// <summary>
		/// The methods below reach branches by position: Nodes[0].Nodes[1] holds the function
		/// entries and Nodes[0].Nodes[2] holds the user pages.
		/// </summary>
		public TreeView PrjTree;
		private HelpProvider helpProvider;
		private ImageList imageListTree;

		public FormPrj()
		{
			components = null;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The container's components are released only on explicit disposal; a finalizer pass
			// only calls the base.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads the starting tree nodes and images from the form's resources and wires the mouse,
		/// menu and load handlers. Key USERPAGE, at index 6, is the icon that new page nodes use.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPrj));
			PrjTree = new TreeView();
			imageListTree = new ImageList(components);
			imageListSmall = new ImageList(components);
			ContextMenu_Main_CreateNew = new ContextMenuStrip(components);
			ToolStripMenuItem_CreateNew = new ToolStripMenuItem();
			ContextMenu_Tree = new ContextMenuStrip(components);
			ToolStripMenuItem_Delete = new ToolStripMenuItem();
			ToolStripMenuItem_InsertPage = new ToolStripMenuItem();
			helpProvider = new HelpProvider();
			ContextMenu_Main_CreateNew.SuspendLayout();
			ContextMenu_Tree.SuspendLayout();
			SuspendLayout();
			//
			// PrjTree
			//
			PrjTree.BackColor = Color.WhiteSmoke;
			resources.ApplyResources(PrjTree, "PrjTree");
			PrjTree.ImageList = imageListTree;
			PrjTree.ItemHeight = 18;
			PrjTree.Name = "PrjTree";
			PrjTree.Nodes.AddRange(new TreeNode[] {
				(TreeNode)resources.GetObject("PrjTree.Nodes")});
			PrjTree.TabStop = false;
			PrjTree.MouseClick += new MouseEventHandler(ProjectTree_MouseClick);
			//
			// imageListTree
			//
			imageListTree.ImageStream = (ImageListStreamer)resources.GetObject("imageListTree.ImageStream");
			imageListTree.TransparentColor = Color.Transparent;
			imageListTree.Images.SetKeyName(0, "Image0");
			imageListTree.Images.SetKeyName(1, "Image1");
			imageListTree.Images.SetKeyName(2, "Image2");
			imageListTree.Images.SetKeyName(3, "Image3");
			imageListTree.Images.SetKeyName(4, "Image4");
			imageListTree.Images.SetKeyName(5, "Image5");
			imageListTree.Images.SetKeyName(6, "USERPAGE");
			imageListTree.Images.SetKeyName(7, "Image7");
			imageListTree.Images.SetKeyName(8, "Image8");
			imageListTree.Images.SetKeyName(9, "Image9");
			imageListTree.Images.SetKeyName(10, "Image10");
			//
			// imageListSmall
			//
			imageListSmall.ColorDepth = ColorDepth.Depth8Bit;
			resources.ApplyResources(imageListSmall, "imageListSmall");
			imageListSmall.TransparentColor = Color.Transparent;
			//
			// ContextMenu_Main_CreateNew
			//
			ContextMenu_Main_CreateNew.Items.AddRange(new ToolStripItem[] {
				ToolStripMenuItem_CreateNew});
			ContextMenu_Main_CreateNew.Name = "ContextMenu_Main_CreateNew";
			ContextMenu_Main_CreateNew.ShowImageMargin = false;
			ContextMenu_Main_CreateNew.ShowItemToolTips = false;
			resources.ApplyResources(ContextMenu_Main_CreateNew, "ContextMenu_Main_CreateNew");
			ContextMenu_Main_CreateNew.Click += new EventHandler(ContextMenu_Main_CreateNew_Click);
			//
			// ToolStripMenuItem_CreateNew
			//
			ToolStripMenuItem_CreateNew.Name = "ToolStripMenuItem_CreateNew";
			resources.ApplyResources(ToolStripMenuItem_CreateNew, "ToolStripMenuItem_CreateNew");
			//
			// ContextMenu_Tree
			//
			resources.ApplyResources(ContextMenu_Tree, "ContextMenu_Tree");
			ContextMenu_Tree.Items.AddRange(new ToolStripItem[] {
				ToolStripMenuItem_Delete,
				ToolStripMenuItem_InsertPage});
			ContextMenu_Tree.Name = "ContextMenu_Tree";
			ContextMenu_Tree.ShowImageMargin = false;
			ContextMenu_Tree.ShowItemToolTips = false;
			//
			// ToolStripMenuItem_Delete
			//
			ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
			resources.ApplyResources(ToolStripMenuItem_Delete, "ToolStripMenuItem_Delete");
			ToolStripMenuItem_Delete.Click += new EventHandler(ToolStripMenuItem_Delete_Click);
			//
			// ToolStripMenuItem_InsertPage
			//
			ToolStripMenuItem_InsertPage.Name = "ToolStripMenuItem_InsertPage";
			resources.ApplyResources(ToolStripMenuItem_InsertPage, "ToolStripMenuItem_InsertPage");
			ToolStripMenuItem_InsertPage.Click += new EventHandler(ToolStripMenuItem_InsertPage_Click);
			//
			// FormPrj
			//
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CloseButtonVisible = false;
			Controls.Add(PrjTree);
			DockAreas = DockAreas.DockLeft;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			HideOnClose = true;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormPrj";
			ShowHint = DockState.DockLeft;
			ShowIcon = false;
			ShowInTaskbar = false;
			Load += new EventHandler(FormPrj_Load);
			ContextMenu_Main_CreateNew.ResumeLayout(false);
			ContextMenu_Tree.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// 窗体加载的时候
		/// 设置颜色
		/// </summary>
		private void FormPrj_Load(object sender, EventArgs e)
		{
			// The first user page starts highlighted in gray, the same color HighlightSelectedPage gives the
			// selected page.
			PrjTree.Nodes[0].Nodes[2].Nodes[0].BackColor = Color.Gray;
		}
		//更新功能节点
		public void UpdatePrjTree_FunctionNode()
		{
			TreeNode treenode ;
			// Fits the function branch to the device model: five entries for GD412 and HD7201, a
			// sixth ROOT_FUNCTION_ELEC entry for GD815, and that entry plus ROOT_FUNCTION_VOICE
			// for GD815V. Other models leave the branch unchanged.
			if(GDHead.GDModel == GDModelEnum.ModelGD412 ||
			   GDHead.GDModel == GDModelEnum.ModelHD7201)
			{
				// Removal runs from the end, so the first five entries are the ones kept.
				while(PrjTree.Nodes[0].Nodes[1].GetNodeCount(false) != 5)
				{
					PrjTree.Nodes[0].Nodes[1].LastNode.Remove();
				}
			}
			else if(GDHead.GDModel == GDModelEnum.ModelGD815)
			{
				// From five entries the ELEC node is added. From seven, as GD815V leaves it, the
				// last node is dropped to leave six.
				if(PrjTree.Nodes[0].Nodes[1].GetNodeCount(false) == 5)
				{
					treenode = new TreeNode();
					treenode.Name = "ROOT_FUNCTION_ELEC";
					treenode.Text = "内置参数电子印章";
					PrjTree.Nodes[0].Nodes[1].Nodes.Add(treenode);
				}
				else if(PrjTree.Nodes[0].Nodes[1].GetNodeCount(false) == 7)
				{
					PrjTree.Nodes[0].Nodes[1].LastNode.Remove();
				}
			}
            else if (GDHead.GDModel == GDModelEnum.ModelGD815V)
            {
			// From five entries both nodes are added. From six, as GD815 leaves it, only VOICE is
			// added to reach seven.
			if(PrjTree.Nodes[0].Nodes[1].GetNodeCount(false) == 5)
			{
				treenode = new TreeNode();
				treenode.Name = "ROOT_FUNCTION_ELEC";
				treenode.Text = "内置参数电子印章";
				PrjTree.Nodes[0].Nodes[1].Nodes.Add(treenode);

				TreeNode treenode2 = new TreeNode();
				treenode2.Name = "ROOT_FUNCTION_VOICE";
				treenode2.Text = "语音";
				PrjTree.Nodes[0].Nodes[1].Nodes.Add(treenode2);
			}
			else if(PrjTree.Nodes[0].Nodes[1].GetNodeCount(false) == 6)
			{
				TreeNode treenode2 = new TreeNode();
				treenode2.Name = "ROOT_FUNCTION_VOICE";
				treenode2.Text = "语音";
				PrjTree.Nodes[0].Nodes[1].Nodes.Add(treenode2);
			}
            }
		}
		/// <summary>
		/// Rebuilds the text of every page node whose Tag equals GDVar.CurrentPage.PageNo, from the
		/// fixed page prefix, the tag and str. If no node matches, nothing changes.
		/// </summary>
		public void UpdatePrjTree_UserPageNode(string str)
		{
			for(int i=0;i<=PrjTree.Nodes[0].Nodes[2].LastNode.Index;i++)
			{
				// The add and insert handlers store tags as int, so every comparison converts
				// through Convert.ToByte.
				if(Convert.ToByte(PrjTree.Nodes[0].Nodes[2].Nodes[i].Tag) == GDVar.CurrentPage.PageNo)
				{
					PrjTree.Nodes[0].Nodes[2].Nodes[i].Text = "用户图形页面" + PrjTree.Nodes[0].Nodes[2].Nodes[i].Tag.ToString()+ " " + str;
				}
			}
		}
		/// <summary>
		/// 鼠标点击的时候
		/// </summary>
		private void ProjectTree_MouseClick(object sender, MouseEventArgs e)
		{

			//点击鼠标左键

						if(e.Button == MouseButtons.Left)
			{
				// The node under the pointer becomes the selection first, so everything after acts
				// on the clicked node. A click on empty space returns.
				PrjTree.SelectedNode = PrjTree.GetNodeAt(e.X,e.Y);
				if(PrjTree.SelectedNode == null)
				{
					return;
				}

				// Function entries are matched by Name and forwarded to the main form's handlers
				// with null EventArgs. Any other name takes no action here.
				switch(PrjTree.SelectedNode.Name)
				{
					case "ROOT_FUNCTION_DISPLAYERPLC":
																		GDAppMain.MainFrmForChildAccess.DeviceDisplayerPLC_Click(this,null);
																		break;

					case "ROOT_FUNCTION_COMMNO": 
																		GDAppMain.MainFrmForChildAccess.DeviceCommNo_Click(this,null);
																		break;

					case "ROOT_FUNCTION_ALARMLIST":
	        													GDAppMain.MainFrmForChildAccess.OptionAlarmList_Click(this,null);
																		break;

					case "ROOT_FUNCTION_INTERACTCTRL":
														            	GDAppMain.MainFrmForChildAccess.OptionInteractCtrl_Click(this,null);
																		break;

					case "ROOT_FUNCTION_SCREENPROTECTION":
				                   		    GDAppMain.MainFrmForChildAccess.OptionScreenProtection_Click(this,null); 
																	   	break;

					case "ROOT_FUNCTION_DATATIME":
          									  	GDAppMain.MainFrmForChildAccess.OptionDateTime_Click(this,null);
																		break;

					case "ROOT_FUNCTION_PASSWORD":
														       	GDAppMain.MainFrmForChildAccess.OptionPassword_Click(this,null); 
																		break;

					case "ROOT_FUNCTION_ELEC":
						                GDAppMain.MainFrmForChildAccess.OptionHFunctionKeySet_Click(this,null);
																		break;

					case "ROOT_FUNCTION_VOICE":
						                GDAppMain.MainFrmForChildAccess.OptionVoiceFunctionSet_Click(this,null); 
																		break;

				}
				// Page nodes are recognised by their parent's name. Clicking Tag 3, for example,
				// makes PageArray[2] current, clears the editor's unit selection and repaints it.
				if(PrjTree.SelectedNode.Parent != null)
				{
					if(PrjTree.SelectedNode.Parent.Name == "ROOT_USERPAGE")
					{
						HighlightSelectedPage();
						GDVar.CurrentPage = GDAppMain.PageArray[Convert.ToByte(PrjTree.SelectedNode.Tag)-1];
						GDAppMain.FrmAttr.SelectPage(0);
						GDAppMain.FrmEdit.UnitSelecting = false;
						GDAppMain.FrmEdit.UnitSelected = false;
						GDAppMain.FrmEdit.Refresh();
					}
				}
			}

						if(e.Button == MouseButtons.Right)
			{
				PrjTree.SelectedNode = PrjTree.GetNodeAt(e.X,e.Y);
				if(PrjTree.SelectedNode == null)
				{
					return;
				}

				Point pt;
				// Right-clicking the page branch itself opens only the create-new menu, 8 pixels
				// right of the pointer.
				if(PrjTree.SelectedNode.Name == "ROOT_USERPAGE")
				{
					pt = PointToScreen(new Point(e.X + 8, e.Y));
					ContextMenu_Main_CreateNew.Show(pt);
				}


				if(PrjTree.SelectedNode.Parent != null && PrjTree.SelectedNode.Parent.Name == "ROOT_USERPAGE")
				{
					// Deleting page 1 is disabled, which the delete handler depends on to find a
					// previous node.
					ToolStripMenuItem_Delete.Enabled = Convert.ToByte(PrjTree.SelectedNode.Tag) == 1 ? false : true;
					if(PrjTree.SelectedNode.Tag == PrjTree.Nodes[0].Nodes[2].LastNode.Tag)
					{
						// No page can follow page 50, the last slot of PageArray.
						ToolStripMenuItem_InsertPage.Enabled = Convert.ToByte(PrjTree.SelectedNode.Tag) < 50;
					}
					else
					{
						// Inside the list, a page can be inserted only into a free number. Pages 4
						// and 5 side by side leave no room; pages 4 and 7 enable insertion of page
						// 5.
						ToolStripMenuItem_InsertPage.Enabled =(Convert.ToByte(PrjTree.SelectedNode.NextNode.Tag) -
															Convert.ToByte(PrjTree.SelectedNode.Tag)) ==1 ? false : true;
					}
					pt = new Point(e.X + 8, e.Y);
					ContextMenu_Tree.Show(PointToScreen(pt));
				}
			}

		}
		/// <summary>
		/// 新建页
		/// 
		/// </summary>
		private void ContextMenu_Main_CreateNew_Click(object sender, EventArgs e)
		{
			// No page can follow page 50, the last slot of PageArray.
			if(Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) >= 50)
			{
				return;
			}

			//树图显示加一个子结点
			TreeNode treenode = new TreeNode();

			//本页码
			treenode.Tag = Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) + 1;
			// The new number is one past the last page, so gaps are not reused here. With pages 1,
			// 2 and 5, the new page is 6, and slot 4 (page 5) then links to slot 5.
			treenode.Text = "用户图形页面" + treenode.Tag.ToString()+ " ";

			//页图标
			treenode.ImageKey = "USERPAGE";
			treenode.SelectedImageKey = "USERPAGE";
			PrjTree.Nodes[0].Nodes[2].Nodes.Add(treenode);

			//选中新建页
			PrjTree.SelectedNode = PrjTree.Nodes[0].Nodes[2].LastNode;


			//改变低昂颜色为灰色
			HighlightSelectedPage();

			//前页的下一页指向新增页
			GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) - 2].NextPage = GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) - 1];

			//新建页的下一页为NULL
			GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) - 1].NextPage = null;

			//更新GDVar.CurrentPage该指针
			GDVar.CurrentPage = GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag)-1];

			//更新属性显示
			GDAppMain.FrmAttr.SelectPage(0);

			// Calls the editor's paint handler directly with null args so the new current page is
			// drawn.
			GDAppMain.FrmEdit.PanelForImage_Paint(this,null);

			//改变缺省标志
			GDVar.bNeedSaveProject = true;
		}

		//右键的删除页
		private void ToolStripMenuItem_Delete_Click(object sender, System.EventArgs e)
		{
			// Nothing changes unless the user confirms.
			if(MessageBox.Show(@"确实要删除当前页么(删除后不能恢复)?",@"删除页",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				byte PageNo = Convert.ToByte(PrjTree.SelectedNode.Tag);

				// The slot is reset before unlinking. Deleting page 3 leaves PrevPageNo 2, PageNo
				// 3 and NextPageNo 4; page 50 wraps NextPageNo to 1.
				GDAppMain.PageArray[PageNo - 1].PrevPageNo = (ushort)(PageNo - 1);
				GDAppMain.PageArray[PageNo - 1].PageNo = PageNo;
				GDAppMain.PageArray[PageNo - 1].NextPageNo = (PageNo == 50) ? (ushort)1 : (ushort)(PageNo + 1);
				GDAppMain.PageArray[PageNo - 1].PageDescription = string.Empty;
				GDAppMain.PageArray[PageNo - 1].NextPage = null;
				GDAppMain.PageArray[PageNo - 1].Clear();

				byte PrevPageNo,NextPageNo;

				// The chain skips the deleted page. With pages 1, 3 and 5, deleting 3 points page
				// 1's NextPage at page 5. Deleting the last page ends the chain at the page before
				// it.
				if(PrjTree.SelectedNode.NextNode != null)
				{
					// PrevNode must exist here, which holds because the menu will not delete page
					// 1.
					PrevPageNo = Convert.ToByte(PrjTree.SelectedNode.PrevNode.Tag);
					NextPageNo = Convert.ToByte(PrjTree.SelectedNode.NextNode.Tag);
					GDAppMain.PageArray[PrevPageNo - 1].NextPage = GDAppMain.PageArray[NextPageNo - 1];
				}
				else
				{
					GDAppMain.PageArray[Convert.ToByte(PrjTree.SelectedNode.PrevNode.Tag) - 1].NextPage = null;
				}

				// The previous node is captured before removal so it can be selected and made
				// current afterward.
				TreeNode prevNode = PrjTree.SelectedNode.PrevNode;
				PrjTree.SelectedNode.Parent.Nodes.Remove(PrjTree.SelectedNode);
				PrjTree.SelectedNode = prevNode;
				HighlightSelectedPage();

				GDVar.CurrentPage = GDAppMain.PageArray[Convert.ToByte(prevNode.Tag)-1];
				GDAppMain.FrmAttr.SelectPage(0);

				GDAppMain.FrmEdit.PanelForImage_Paint(this,null);

				//改变缺省标志
				GDVar.bNeedSaveProject = true;
			}
		}

                //右键插入页
                private void ToolStripMenuItem_InsertPage_Click(object sender, EventArgs e)
		{
			byte SelectedPageNo = Convert.ToByte(PrjTree.SelectedNode.Tag);
			byte LastPageNo = Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag);

			TreeNode treenode;

			// On the last page, the new page is appended with the next number. There is no limit
			// check here; the right-click menu enables this only below 50.
			if(SelectedPageNo == LastPageNo)
			{
				//树图显示加一个子结点
				treenode = new TreeNode();

				//本页码
				treenode.Tag = LastPageNo + 1;
				treenode.Text = "用户图形页面" + treenode.Tag.ToString()+ " ";

				//页图标
				treenode.ImageKey = "USERPAGE";
				treenode.SelectedImageKey = "USERPAGE";
				PrjTree.Nodes[0].Nodes[2].Nodes.Add(treenode);
				//选中新建页
				PrjTree.SelectedNode = PrjTree.Nodes[0].Nodes[2].LastNode;

				//前页的下一页指向新增页
				GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.PrevNode.Tag) - 1].NextPage = GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) - 1];

				GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag) - 1].NextPage = null;

				//更新GDVar.CurrentPage该指针
				GDVar.CurrentPage = GDAppMain.PageArray[Convert.ToByte(PrjTree.Nodes[0].Nodes[2].LastNode.Tag)-1];
			}
			else
			{
				// The index is kept so the new node goes directly after the selected one and then
				// becomes the selection.
				byte SelectNodeIndex = (byte)PrjTree.SelectedNode.Index;
				byte NextNodeTag = Convert.ToByte(PrjTree.SelectedNode.NextNode.Tag);

				// A page is inserted only when the next tag is more than one higher. The new page
				// takes number SelectedPageNo+1, which is slot SelectedPageNo. Without a gap nothing is
				// added, but the refresh below still runs.
				if(NextNodeTag -SelectedPageNo > 1)
				{
					//树图显示加一个子结点
					treenode = new TreeNode();

					//本页码
					treenode.Tag = SelectedPageNo + 1;
					treenode.Text = "用户图形页面" + treenode.Tag.ToString()+ " ";
					treenode.ImageKey = "USERPAGE";
					treenode.SelectedImageKey = "USERPAGE";
					PrjTree.Nodes[0].Nodes[2].Nodes.Insert(SelectNodeIndex + 1,treenode);
					PrjTree.SelectedNode = PrjTree.Nodes[0].Nodes[2].Nodes[SelectNodeIndex + 1];

					// Slot SelectedPageNo-1 is the selected page and slot SelectedPageNo is the new one.
					// The new page is spliced in between the selected page and its next page.
					GDAppMain.PageArray[SelectedPageNo - 1].NextPage	= GDAppMain.PageArray[SelectedPageNo];
					GDAppMain.PageArray[SelectedPageNo].NextPage		= GDAppMain.PageArray[NextNodeTag - 1];
					GDVar.CurrentPage									= GDAppMain.PageArray[SelectedPageNo];
				}
			}
			// The highlight follows SelectedNode: the new page if one was added, otherwise the
			// page that was right-clicked.
			HighlightSelectedPage();

			GDAppMain.FrmAttr.SelectPage(0);
			GDAppMain.FrmEdit.PanelForImage_Paint(this,null);
			GDVar.bNeedSaveProject = true;
		}
		/// <summary>
		/// 隐藏颜色
		/// 
		/// </summary>
		private void HighlightSelectedPage()
		{
			// Only indexes are compared, so callers select a page node first. Every other page
			// goes back to the tree's WhiteSmoke background.
			for(int i=0;i<=PrjTree.Nodes[0].Nodes[2].LastNode.Index;i++)
			{
				if(i == PrjTree.SelectedNode.Index)
				{
				PrjTree.Nodes[0].Nodes[2].Nodes[i].BackColor = Color.Gray;
				}
				else
				{
				PrjTree.Nodes[0].Nodes[2].Nodes[i].BackColor = Color.WhiteSmoke;
				}
			}
		}
	}
}
