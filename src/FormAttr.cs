using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro {
    public partial class FormAttr : WeifenLuo.WinFormsUI.Docking.DockContent {

        /// <summary>
        /// Starts with only the page-attribute tab, since every element-type tab is removed here
        /// and added back one at a time by SelectPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormAttr() {

            InitializeComponent();
			
			
            // Repaints the whole panel when it is resized, not just the newly exposed area.
            SetStyle(ControlStyles.ResizeRedraw, true    );

			
            TabCtrlAttr.TabPages.Remove(TabPageText);
            TabCtrlAttr.TabPages.Remove(TabPageVarText);
            TabCtrlAttr.TabPages.Remove(TabPageFontText);
            TabCtrlAttr.TabPages.Remove(TabPageVarFontText);
            TabCtrlAttr.TabPages.Remove(TabPageASCIIText);
            TabCtrlAttr.TabPages.Remove(attrTabPage6);
            TabCtrlAttr.TabPages.Remove(attrTabPage1);
            TabCtrlAttr.TabPages.Remove(attrTabPage3);
            TabCtrlAttr.TabPages.Remove(attrTabPage2);
            TabCtrlAttr.TabPages.Remove(attrTabPage4);
            TabCtrlAttr.TabPages.Remove(attrTabPage5);
			
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void RemoveAllTabPages() {
            // Mono moves the focus into the emptied tab control when the page holding it is
            // removed, and throws there; so the tab control takes the focus first (Mono ignores
            // a null ActiveControl). A grid cell whose input its validation refuses would keep the
            // focus, so that input is dropped, as the removed page drops it.
            if (!DGVVarText.EndEdit() && DGVVarText.CancelEdit()) DGVVarText.CurrentRow.ErrorText = "";
            if (!DGVVarFontText.EndEdit() && DGVVarFontText.CancelEdit()) DGVVarFontText.CurrentRow.ErrorText = "";
            ActiveControl = TabCtrlAttr;
            TabCtrlAttr.TabPages.Remove(TabPagePageAttr);
            TabCtrlAttr.TabPages.Remove(TabPageText);
            TabCtrlAttr.TabPages.Remove(TabPageVarText);
            TabCtrlAttr.TabPages.Remove(TabPageFontText);
            TabCtrlAttr.TabPages.Remove(TabPageVarFontText);
            TabCtrlAttr.TabPages.Remove(TabPageASCIIText);
            TabCtrlAttr.TabPages.Remove(attrTabPage6);
            TabCtrlAttr.TabPages.Remove(attrTabPage1);
            TabCtrlAttr.TabPages.Remove(attrTabPage3);
            TabCtrlAttr.TabPages.Remove(attrTabPage2);
            TabCtrlAttr.TabPages.Remove(attrTabPage4);
            TabCtrlAttr.TabPages.Remove(attrTabPage5);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void SelectPage(byte iType) {
            // Clears every tab first, so at most one tab is shown after each call.
            RemoveAllTabPages();
            // A type of 0 means the page itself rather than a screen element.
            if (iType == 0) {
                TabCtrlAttr.TabPages.Add(TabPagePageAttr);
                ViewPageAttr();
            }
            else {
                // A type with no matching case leaves no tab shown, but the details are still
                // loaded below.
                switch ((UnitTypeEnum)iType) {
                    case UnitTypeEnum.UnitText:
                        TabCtrlAttr.TabPages.Add(TabPageText);
                        break;
                    case UnitTypeEnum.UnitVarText:
                        TabCtrlAttr.TabPages.Add(TabPageVarText);
                        break;
                    case UnitTypeEnum.UnitFontText:
                        TabCtrlAttr.TabPages.Add(TabPageFontText);
                        break;
                    case UnitTypeEnum.UnitVarFontText:
                        TabCtrlAttr.TabPages.Add(TabPageVarFontText);
                        break;
                    case UnitTypeEnum.UnitASCIIText:
                        TabCtrlAttr.TabPages.Add(TabPageASCIIText);
                        break;
                    case UnitTypeEnum.UnitLamp:
                        TabCtrlAttr.TabPages.Add(attrTabPage6);
                        break;
                    case UnitTypeEnum.UnitReg:
                        TabCtrlAttr.TabPages.Add(attrTabPage1);
                        break;
                    case UnitTypeEnum.UnitTrend:
                        TabCtrlAttr.TabPages.Add(attrTabPage3);
                        break;
                    case UnitTypeEnum.UnitBar:
                        TabCtrlAttr.TabPages.Add(attrTabPage2);
                        break;
                    case UnitTypeEnum.UnitPic:
                        TabCtrlAttr.TabPages.Add(attrTabPage4);
                        break;
                    case UnitTypeEnum.UnitFuncKey:
                        TabCtrlAttr.TabPages.Add(attrTabPage5);
                        break;
                }
                // Shows the details of the last element in the current page's list.
                ViewUnitAttr(GDVar.CurrentPage.Last.Value);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ViewPageAttr() {
            this.PageNoLabel.Text = GDVar.CurrentPage.PageNo.ToString();
            this.PageDescriptionTextTextBox.Text = GDVar.CurrentPage.PageDescription;

            // Setting Value throws if the page number is outside the control's Minimum and
            // Maximum, and it raises the change handlers below, which find the page unchanged.
            this.PrvPageNoNumUpDown.Value = GDVar.CurrentPage.PrevPageNo;
            this.NxtPageNoNumUpDown.Value = GDVar.CurrentPage.NextPageNo;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void OnPrevPageNoChanged(object c, EventArgs e) {
            // The cast drops any fractional part; the control's bounds decide whether the number
            // fits in a ushort. Only a number the page does not hold yet marks the project changed.
            if (GDVar.CurrentPage.PrevPageNo != (ushort)PrvPageNoNumUpDown.Value) GDVar.bNeedSaveProject = true;
            GDVar.CurrentPage.PrevPageNo = (ushort)PrvPageNoNumUpDown.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void OnNextPageNoChanged(object c, EventArgs e) {
            if (GDVar.CurrentPage.NextPageNo != (ushort)NxtPageNoNumUpDown.Value) GDVar.bNeedSaveProject = true;
            GDVar.CurrentPage.NextPageNo = (ushort)NxtPageNoNumUpDown.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void OnPageDescriptionChanged(object c, EventArgs e) {
            // Runs on every text change, so the project tree is relabelled on each keystroke. The
            // blank page that an open shows while it loads has no description yet.
            if ((GDVar.CurrentPage.PageDescription ?? "") != PageDescriptionTextTextBox.Text) GDVar.bNeedSaveProject = true;
            GDVar.CurrentPage.PageDescription = PageDescriptionTextTextBox.Text;
            GDAppMain.FrmPrj.UpdatePrjTree_UserPageNode(PageDescriptionTextTextBox.Text);
        }



    }

}
