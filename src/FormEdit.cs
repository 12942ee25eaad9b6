using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public class FormEdit : DockContent
    {
        // ' 本窗口的数据说明：
        // ' CurrentPage 存储要显示的画面集
        // ' CurrentUnit 缓存当前选中的单元摘录

        private IContainer components = null;

        public Panel PanelForImage;
        private OpenFileDialog OpenFile;
        private byte UnitTypeToAdd = 0;
        public bool bGrid = true;

        private byte GDTypeWidth = GDConst.GD412Width;
        private byte GDTypeHeight = GDConst.GD412Height;

        public bool GDTypeSelected = false;
        public bool DocumentEdited = false;

        public static byte deltaX = 0;

        private static string strPicFilePath = string.Empty;

        public bool UnitSelected = false;
        public bool UnitSelecting = false;

        /// <summary>
        /// These flags and the shared rectangle are static, so every FormEdit instance shares the
        /// same placement and drag state.
        /// </summary>
        private static bool NowDragging = false;
        private static bool NowMoveing = false;
        private static bool bImageAbort = false;
        /// <summary>
        /// In screen pixels, this holds the placement preview while adding a unit and the dragged
        /// unit's bounds while moving one.
        /// </summary>
        private static Rectangle UnitRectToAdd = new Rectangle();

        private int MouseDownAtPosX;
        private int MouseDownAtPosY;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEdit));
            this.PanelForImage = new System.Windows.Forms.Panel();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            SuspendLayout();
            this.PanelForImage.BackColor = System.Drawing.SystemColors.Control;
            this.PanelForImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.PanelForImage, "PanelForImage");
            this.PanelForImage.Name = "PanelForImage";
            this.PanelForImage.Paint += new System.Windows.Forms.PaintEventHandler(PanelForImage_Paint);
            this.PanelForImage.MouseDown += new MouseEventHandler(this.PanelForImage_MouseDown);
            this.PanelForImage.MouseMove += new MouseEventHandler(this.PanelForImage_MouseMove);
            this.PanelForImage.MouseUp += new MouseEventHandler(this.PanelForImage_MouseUp);
            resources.ApplyResources(this.OpenFile, "OpenFile");
            this.OpenFile.InitialDirectory = @"D:\OneDrive\GDPro_V2.0\桌面视图";

            // 自动影藏功能，停靠
            this.AutoHidePortion = 0.2;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.PanelForImage);
            this.DockAreas = DockAreas.Document;
            this.DoubleBuffered = true;
            this.HideOnClose = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEdit_KeyDown);
            ResumeLayout(false);
        }

        public FormEdit()
        {
            components = null;
            UnitTypeToAdd = 0;
            DocumentEdited = false;
            InitializeComponent();
            // Forces full custom painting with double buffering to avoid flicker on redraw.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void DrawGrid(Graphics c)   //根据显示器型号画出网格点
        {
            // Sets the device size before drawing. A model not listed keeps the previous size.
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD3708:
                    GDTypeWidth = GDConst.GD412Width;
                    GDTypeHeight = GDConst.GD412Height;
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    GDTypeWidth = GDConst.GD815Width;
                    GDTypeHeight = GDConst.GD815Height;
                    break;
            }

            if (GDTypeSelected)
            {
                Pen pen3 = new Pen(Color.Blue, 2);
                pen3.DashStyle = DashStyle.Dot;
                // One dot every 8 device px (24 screen px). The loops run from 1 to size / 8 - 1,
                // so no dots are drawn on the border.
                for (var i = 1; i <= (GDTypeHeight / 8 - 1); i++)
                {
                    for (var j = 1; j <= (GDTypeWidth / 8 - 1); j++)
                        c.DrawLine(pen3, j * 8 * 3 - 1, i * 8 * 3, j * 8 * 3 + 1, i * 8 * 3);
                }
                pen3.Dispose();
            }
        }

        public void UnitProcess(UnitTypeEnum _BtnType)    //要放置某元件时，计算该元件外接矩形并画出对象框
        {
            // The abort flag must be cleared before CreateVirtualRect, which sets it when the
            // picture dialog is cancelled, the picture is too large or loading fails.
            bImageAbort = false;

            CreateVirtualRect(_BtnType);

            // Only types 1 to 12 start placement. An aborted picture leaves no pending unit.
            if (((int)_BtnType >= 1) & ((int)_BtnType <= 12) & bImageAbort == false)
            {
                UnitTypeToAdd = (byte)_BtnType;
                UnitSelecting = true;
                UnitSelected = false;
                // SelectPage(0) clears the attribute page while a new unit is being placed.
                GDAppMain.FrmAttr.SelectPage(0);
                PanelForImage_Paint(this, null);
            }
            else
            {
                UnitTypeToAdd = 0;
                UnitSelecting = false;
            }
        }

        public static ushort FontTextWidth(System.Drawing.Font TFont, string strContent)
        {
            // SizeInPoints * 4 / 3 is the em height in pixels at 96 DPI. Each half-width cell
            // takes half an em, and full-width characters count twice. For 45 pt the em is 60 px,
            // so 4 cells give 4 * 60 / 2 = 120.
            ushort width_withoutWeight = (ushort)(TFont.SizeInPoints * 4.0F / 3.0F * (strContent.Length + UserData.SBCNumInString(strContent)) / 2.0F);

            var weightOfFontStyle = 0.0F;

            // Only these exact style values add width. Combinations such as Bold | Underline match
            // no case and add nothing.
            switch (TFont.Style)
            {
                case FontStyle.Regular:
                case FontStyle.Underline:
                case FontStyle.Strikeout:
                    weightOfFontStyle = 0.0F;
                    break;
                case FontStyle.Bold:
                    // For bold at 45 pt the extra width is 60 / 5 = 12, so the 120 px example
                    // becomes 132. Casting to ushort drops the fraction.
                    weightOfFontStyle = (TFont.SizeInPoints * 4.0F / 3.0F) / 5.0F;
                    break;
                case FontStyle.Italic:
                    weightOfFontStyle = (TFont.SizeInPoints * 4.0F / 3.0F) / 4.0F;
                    break;
                case (FontStyle.Italic | FontStyle.Bold):
                    weightOfFontStyle = (TFont.SizeInPoints * 4.0F / 3.0F) / 3.0F;
                    break;
            }

            return (ushort)(width_withoutWeight + weightOfFontStyle);
        } 
        
        public static ushort FontTextHeight(System.Drawing.Font TFont, string strContent)
        {
            // This is the em height in pixels and does not depend on the string. For example, 45
            // pt gives 60.
            return (ushort)(TFont.SizeInPoints * 4.0F / 3.0F);
        }

        /// <summary>
        /// The preview rectangle is in screen pixels, three per device pixel. Each type starts at
        /// its own X and Y is always 0. An unlisted type gives an empty rectangle at 0,0.
        /// </summary>
        public void CreateVirtualRect(UnitTypeEnum iType)   //根据某元件的类型，计算其外接矩形
        {
            int iLeft = 0;
            int iTop = 0;
            int iWidth = 0;
            int iHeight = 0;

            switch (iType)
            {
                case UnitTypeEnum.UnitText:
                    iLeft = 0;
                    // "文本" has Length 2, so the width is 2 * 16 * 3 = 96 px and the height is 48
                    // (16 device px x 3).
                    iWidth = "文本".Length * 16 * 3;
                    iHeight = 48;
                    break;

                case UnitTypeEnum.UnitVarText:
                    iLeft = 24;
                    iWidth = "文本".Length * 16 * 3;
                    iHeight = 48;
                    break;

                case UnitTypeEnum.UnitFontText:
                    iLeft = 48;
                    iWidth = "文本".Length * 20 * 3;
                    iHeight = 60;
                    break;

                case UnitTypeEnum.UnitVarFontText:
                    iLeft = 24 * 3;
                    iWidth = "文本".Length * 20 * 3;
                    iHeight = 60;
                    break;

                case UnitTypeEnum.UnitASCIIText:
                    iLeft = 32 * 3;
                    iWidth = 8 * 3;
                    iHeight = 48;
                    break;

                case UnitTypeEnum.UnitLamp:
                    iLeft = 40 * 3;
                    iWidth = 48;
                    iHeight = 48;
                    break;

                case UnitTypeEnum.UnitReg:
                    iLeft = 48 * 3;
                    iWidth = 40 * 3;
                    iHeight = 48;
                    break;

                case UnitTypeEnum.UnitTrend:
                    iLeft = 56 * 3;
                    iWidth = 96 * 3;
                    iHeight = 48 * 3;
                    break;

                case UnitTypeEnum.UnitBar:
                    iLeft = 64 * 3;
                    iWidth = 16 * 3;
                    iHeight = 48 * 3;
                    break;

                case UnitTypeEnum.UnitPic:
                    // 图片的特殊处理
                    iLeft = 72 * 3;

                    try
                    {
                        if (!string.IsNullOrEmpty(Properties.Settings.Default.ImagePath))
                        {
                            this.OpenFile.InitialDirectory = Properties.Settings.Default.ImagePath;
                        }

                        if (this.OpenFile.ShowDialog() == DialogResult.OK)
                        {
                            // 保存图片目录
                            int vPos = this.OpenFile.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                            // The chosen folder is saved as the next starting folder for the
                            // dialog. A path with no separator gives -1, and Substring then
                            // throws, which the catch below handles.
                            Properties.Settings.Default.ImagePath = this.OpenFile.FileName.Substring(0, vPos);
                            Properties.Settings.Default.Save();

                            // CreateUnit reopens this path when the unit is placed, so it must
                            // stay set until then.
                            strPicFilePath = this.OpenFile.FileName;
                            Bitmap pic = new Bitmap(strPicFilePath);
                            // Maximum picture sizes in device pixels: 192 x 64 for the GD412
                            // family and 240 x 128 for GD815.
                            int picResolutionW = 16 * 12;
                            int picResolutionH = 16 * 4;
                            switch (GDHead.GDModel)
                            {
                                case GDModelEnum.ModelGD412:
                                case GDModelEnum.ModelHD7201:
                                case GDModelEnum.ModelGD3708:
                                    picResolutionW = 16 * 12;
                                    picResolutionH = 16 * 4;
                                    break;
                                case GDModelEnum.ModelGD815:
                                case GDModelEnum.ModelGD815V:
                                    picResolutionW = 16 * 15;
                                    picResolutionH = 16 * 8;
                                    break;
                            }

                            if (pic.Width > picResolutionW | pic.Height > picResolutionH)
                            {
                                pic.Dispose();
                                bImageAbort = true;
                                MessageBox.Show("图片不能大于设备分辨率");
                                // An oversized picture returns before the rectangle is written, so
                                // UnitRectToAdd keeps its previous value.
                                return;
                            }

                            iWidth = pic.Width * 3;
                            iHeight = pic.Height * 3;
                            pic.Dispose();
                        }
                        else
                        {
                            bImageAbort = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        bImageAbort = true;
                        MessageBox.Show(ex.Message);
                    }

                    break;

                case UnitTypeEnum.UnitFuncKey:
                    iLeft = 80 * 3;
                    iWidth = 32 * 3;
                    iHeight = 48;
                    break;
            }


            UnitRectToAdd.X = iLeft;
            UnitRectToAdd.Y = iTop;
            UnitRectToAdd.Width = iWidth;
            UnitRectToAdd.Height = iHeight;
        }

        public UnitRec CreateUnit(byte iType)               // 根据单元类型，在当前页末尾添加一个单元的记录
        {
            // 创建一个指定的单元
            var pUnit = new UnitRec(iType);
            // Types without a case keep X and Y at 0. The listed types take the position where
            // placement ended.
            pUnit.X = 0;
            pUnit.Y = 0;
            pUnit.DoubleFlag = false;
            pUnit.InverseFlag = false;
            switch (pUnit.UnitType)
            {
                case UnitTypeEnum.UnitText:
                    pUnit.TextContent = "文本";
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;
                case UnitTypeEnum.UnitReg:
                    Init.InitReg(ref pUnit.Reg, false);
                    pUnit.RegNum = 1;
                    pUnit.DigitsNum = 5;
                    pUnit.DecimalDigitsNum = 0;
                    pUnit.Prev_0_Flag = false;
                    pUnit.FloatFlag = false;
                    pUnit.DispMode = RegValueTypeEnum.DEC;
                    pUnit.UnSigned = true;
                    pUnit.CanSetFlag = false;
                    pUnit.EncryptFlag = false;
                    pUnit.UseLimitation = false;
                    pUnit.MaxLimitation = 32767;
                    pUnit.MinLimitation = 0;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitLamp:
                    pUnit.LampType = LampTypeEnum.LampTypeCircle;
                    Init.InitCoil(ref pUnit.Coil);
                    pUnit.PosLogic = true;
                    pUnit.TextNum = 2;
                    pUnit.UseLampText = true;
                    pUnit.UseUnitVoice = true;
                    pUnit.HiddenWhenUseVoice = false;
                    pUnit.Voicer = VoicerEnum.VoicerWoman;
                    pUnit.LampONContent = "开";
                    pUnit.LampOFFContent = "关";
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitFuncKey:
                    switch (GDHead.GDModel)
                    {
                        case GDModelEnum.ModelGD412:
                        case GDModelEnum.ModelHD7201:
                        case GDModelEnum.ModelGD3708:
                            pUnit.FuncKeyType = 2;
                            break;
                        case GDModelEnum.ModelGD815:
                        case GDModelEnum.ModelGD815V:
                            pUnit.FuncKeyType = 20;
                            break;
                    }
                    pUnit.HiddenFlag = false;
                    pUnit.WithHand = true;
                    pUnit.EncryptFlag = false;
                    pUnit.Func = KeyFunctionEnum.SetCoil;

                    Init.InitCoil(ref pUnit.Coil);
                    pUnit.SetMode = SetCoilModeEnum.SetOn;
                    pUnit.JumpTarget = JumpTargetEnum.JumpPage;
                    pUnit.PageNo = 1;
                    Init.InitReg(ref pUnit.Reg, false);
                    pUnit.RegNum = 1;
                    pUnit.SetValue = 0;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitTrend:
                    // Stored in screen pixels: 288 = 96 x 3 and 144 = 48 x 3, the same as the
                    // preview rectangle.
                    pUnit.Width = 288;
                    pUnit.Height = 144;
                    pUnit.ZeroValue = 0;
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.PLC_Xinje_XC:
                        case PLCTypeEnum.PLC_Xinje_XD:
                            // Full scale is 32767 for Xinje XC/XD and 65535 for other PLC types.
                            pUnit.FullValue = 32767;
                            break;
                        default:
                            pUnit.FullValue = 65535;
                            break;
                    }
                    pUnit.SamplePeriod = 1;
                    pUnit.SamplePoints = 20;
                    Init.InitReg(ref pUnit.Reg, false);
                    pUnit.RegNum = 1;
                    pUnit.DispMode = RegValueTypeEnum.DEC;
                    pUnit.UnSigned = true;
                    pUnit.FloatFlag = false;
                    pUnit.DecimalDigitsNum = 0;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitBar:
                    pUnit.Width = 48;
                    pUnit.Height = 144;
                    pUnit.ZeroValue = 0;
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.PLC_Xinje_XC:
                        case PLCTypeEnum.PLC_Xinje_XD:
                            pUnit.FullValue = 32767;
                            break;
                        default:
                            pUnit.FullValue = 65535;
                            break;
                    }
                    Init.InitReg(ref pUnit.Reg, false);
                    pUnit.RegNum = 1;
                    pUnit.DispMode = RegValueTypeEnum.DEC;
                    pUnit.UnSigned = true;
                    pUnit.FloatFlag = false;
                    pUnit.DecimalDigitsNum = 0;
                    pUnit.BarDirection = 0;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitPic:
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    // A Bitmap created from a file keeps that file open for as long as the bitmap
                    // lives.
                    pUnit.MyPic = new Bitmap(strPicFilePath);
                    pUnit.Width = pUnit.MyPic.Width * 3;
                    pUnit.Height = pUnit.MyPic.Height * 3;
                    break;

                case UnitTypeEnum.UnitVarText:
                    Init.InitReg(ref pUnit.Reg, true);
                    pUnit.DispMode = RegValueTypeEnum.DEC;
                    pUnit.TextNum = 1;
                    pUnit.TextContentArray[0] = "文本";
                    pUnit.VarTextContentMaxLength = (byte)("文本".Length + UserData.SBCNumInString("文本"));
                    pUnit.UseUnitVoice = true;
                    pUnit.HiddenWhenUseVoice = false;
                    pUnit.Voicer = VoicerEnum.VoicerWoman;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitFontText:
                    pUnit.TextContent = "文本";
                    pUnit.FFont = new Font("微软雅黑", 45f, FontStyle.Regular);
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitVarFontText:
                    Init.InitReg(ref pUnit.Reg, true);
                    pUnit.DispMode = RegValueTypeEnum.DEC;
                    pUnit.TextNum = 1;
                    pUnit.TextContentArray[0] = "文本";
                    pUnit.FFont = new Font("微软雅黑", 45, FontStyle.Regular);
                    // Stored in device pixels and truncated to a byte. For 45 pt regular the
                    // height is 60 / 3 = 20, and widths above 765 screen px overflow the byte.
                    pUnit.VarFontTextContentMaxWidth = (byte)(FontTextWidth(pUnit.FFont, "文本") / 3);
                    pUnit.VarFontTextContentHeight = (byte)(FontTextHeight(pUnit.FFont, "文本") / 3);
                    pUnit.UseUnitVoice = true;
                    pUnit.HiddenWhenUseVoice = false;
                    pUnit.Voicer = VoicerEnum.VoicerWoman;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;

                case UnitTypeEnum.UnitASCIIText:
                    Init.InitReg(ref pUnit.Reg, true);
                    pUnit.RegNum = 1;
                    pUnit.CharNum = 1;
                    pUnit.X = UnitRectToAdd.X;
                    pUnit.Y = UnitRectToAdd.Y;
                    break;
            }

            return pUnit;
        }

        /// <summary>
        /// 根据元件记录，返回该元件的外接矩形框
        /// </summary>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        public Rectangle RectOfUnit(UnitRec pUnit)
        {
            // This local shadows the static deltaX. Here it is a full character cell in device
            // pixels, 16 or 32, and half of it is one half-width cell.
            var deltaX = pUnit.DoubleFlag ? 32 : 16;
            var X = pUnit.X;
            var Y = pUnit.Y;
            int Width = 0;
            int Height = 0;

            switch (pUnit.UnitType)
            {
                case UnitTypeEnum.UnitText:
                    {
                        // For example, 4 half-width cells at normal size give 4 * 8 * 3 = 96 px
                        // wide and 48 px high.
                        Width = (pUnit.TextContent.Length + UserData.SBCNumInString(pUnit.TextContent)) * (deltaX / 2) * 3;
                        Height = deltaX * 3;
                        break;
                    }

                case UnitTypeEnum.UnitReg:
                    {
                        Width = Init.VirRegStr(pUnit).Length * (deltaX / 2) * 3;
                        Height = deltaX * 3;
                        break;
                    }

                case UnitTypeEnum.UnitLamp:
                    {
                        string strON = Init.VirLampStr(pUnit, true);
                        string strOFF = Init.VirLampStr(pUnit, false);
                        var hONWidth = strON.Length + UserData.SBCNumInString(strON);
                        var hOFFWidth = strOFF.Length + UserData.SBCNumInString(strOFF);
                        var maxWidth = hONWidth > hOFFWidth ? hONWidth : hOFFWidth;
                        Width = maxWidth * (deltaX / 2) * 3;
                        Height = deltaX * 3;               
                        break;
                    }

                case UnitTypeEnum.UnitFuncKey:
                    {
                        // Function key text is measured in full cells per character, unlike the
                        // half cells used for the other text types.
                        Width = Init.VirFuncKeyStr(pUnit.FuncKeyType, pUnit.WithHand).Length * deltaX * 3;
                        Height = deltaX * 3;
                        break;
                    }

                case UnitTypeEnum.UnitBar:
                case UnitTypeEnum.UnitTrend:
                case UnitTypeEnum.UnitPic:
                    {
                        // These types store their size already in screen pixels.
                        Width = pUnit.Width;
                        Height = pUnit.Height;
                        break;
                    }

                case UnitTypeEnum.UnitVarText:
                    {
                        Width = pUnit.VarTextContentMaxLength * (deltaX / 2) * 3;
                        Height = deltaX * 3;
                        break;
                    }

                case UnitTypeEnum.UnitFontText:
                    {
                        Width = FontTextWidth(pUnit.FFont, pUnit.TextContent);
                        Height = FontTextHeight(pUnit.FFont, pUnit.TextContent);
                        break;
                    }

                case UnitTypeEnum.UnitVarFontText:
                    {
                        var weightOfFontStyle = 0.0F;

                        switch (pUnit.FFont.Style)
                        {
                            case FontStyle.Regular:
                            case FontStyle.Underline:
                            case FontStyle.Strikeout:
                                weightOfFontStyle = 0.0F;
                                break;
                            case FontStyle.Bold:
                                weightOfFontStyle = (pUnit.FFont.SizeInPoints * 4.0F / 3.0F) / 5.0F;
                                break;
                            case FontStyle.Italic:
                                weightOfFontStyle = (pUnit.FFont.SizeInPoints * 4.0F / 3.0F) / 4.0F;
                                break;
                            case (FontStyle.Italic | FontStyle.Bold):
                                weightOfFontStyle = (pUnit.FFont.SizeInPoints * 4.0F / 3.0F) / 3.0F;
                                break;
                        }

                        // The stored width is in device pixels, so it is multiplied by 3. The
                        // style weight is already in screen pixels and is added after.
                        Width = (int)(pUnit.VarFontTextContentMaxWidth * 3 + weightOfFontStyle);
                        Height = pUnit.VarFontTextContentHeight * 3;
                        break;
                    }

                case UnitTypeEnum.UnitASCIIText:
                    {
                        Width = pUnit.CharNum * (deltaX / 2) * 3;
                        Height = deltaX * 3;
                        break;
                    }
            }

            var rect = new Rectangle(X, Y, Width, Height);

            return rect;
        }

        public void DispUnit(Graphics gImage, UnitRec pUnit)
        {
            string strPicName;
            var strPath = Application.StartupPath + @"/弹出菜单/";
            string strOrignalPic;
            byte fontSize;
            if (!pUnit.DoubleFlag)
            {
                // The font size is in device pixels. fontSize * 3 is passed as points: 12 gives 36
                // pt, which is 48 screen px (16 device px x 3). 24 gives 72 pt, which is 96 screen
                // px.
                fontSize = 12;
                // This starts as the image-name suffix for single or double size. For the text
                // types it is overwritten with the text to draw.
                strOrignalPic = "_0x_";
                // This writes the static deltaX, which DrawTextString reads for the inverse
                // background. DispUnit must therefore run for a unit before its text is drawn. It
                // is half a character cell in device pixels: 8 normally, 16 when doubled.
                deltaX = 8;
            }
            else
            {
                fontSize = 24;
                strOrignalPic = "_1x_";
                deltaX = 16;
            }

            switch (pUnit.UnitType)
            {
                case UnitTypeEnum.UnitText:
                case UnitTypeEnum.UnitVarText:
                case UnitTypeEnum.UnitASCIIText:
                case UnitTypeEnum.UnitReg:
                    {
                        pUnit.FFont?.Dispose();
                        // Any stored FFont on these unit types is replaced on every paint.
                        pUnit.FFont = new Font("微软雅黑", fontSize * 3);
                        switch (pUnit.UnitType)
                        {
                            case UnitTypeEnum.UnitText:
                                strOrignalPic = pUnit.TextContent;
                                break;
                            case UnitTypeEnum.UnitReg:
                                strOrignalPic = Init.VirRegStr(pUnit);
                                break;
                            case UnitTypeEnum.UnitVarText:
                                {
                                    string str1 = pUnit.TextContentArray[0];
                                    // The text is padded to the reserved length so the preview
                                    // shows the full reserved width. Full-width characters count
                                    // as two cells, so fewer spaces are added. A negative total
                                    // width makes PadRight throw.
                                    string str2 = str1.PadRight(pUnit.VarTextContentMaxLength - UserData.SBCNumInString(str1), ' ');
                                    strOrignalPic = str2;
                                    break;
                                }
                            case UnitTypeEnum.UnitASCIIText:
                                {
                                    string str1 = "ABCDEFGH";
                                    // PadRight never shortens. With CharNum below 8 all eight
                                    // letters are still drawn, and CharNum 12 gives
                                    // "ABCDEFGHAAAA".
                                    string str2 = str1.PadRight(pUnit.CharNum, 'A');
                                    strOrignalPic = str2;
                                    break;
                                }
                        }

                        // Text is drawn deltaX to the left of the unit's X. DrawTextString adds
                        // deltaX back when it places the inverse background.
                        DrawTextString(gImage, pUnit.X - deltaX, pUnit.Y, strOrignalPic, pUnit.FFont, pUnit.InverseFlag);
                        break;
                    }

                case UnitTypeEnum.UnitLamp:
                    {
                        strPicName = "indicator" + strOrignalPic;
                        switch (pUnit.LampType)
                        {
                            case LampTypeEnum.LampTypeCircle:
                                strPicName = strPicName + "Round";
                                break;
                            case LampTypeEnum.LampTypeSquare:
                                strPicName = strPicName + "Square";
                                break;
                        }

                        switch (GDHead.GDModel)
                        {
                            case GDModelEnum.ModelGD412:
                            case GDModelEnum.ModelHD7201:
                            case GDModelEnum.ModelGD3708:
                                strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                break;
                            case GDModelEnum.ModelGD815:
                            case GDModelEnum.ModelGD815V:
                                strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                break;
                        }
                        try
                        {
                            Bitmap gImageOrignal = new Bitmap(strPicName);
                            gImageOrignal.MakeTransparent();
                            gImage.DrawImage(gImageOrignal, pUnit.X, pUnit.Y);
                            gImageOrignal.Dispose();
                        }
                        catch
                        {
                            // Any failure to load the lamp image falls back to this bitmap. If the
                            // fallback file is missing too, the exception leaves the paint
                            // routine.
                            Bitmap gImageOrignal = new Bitmap(strPath + "未找到指定图形_1x_2.bmp");
                            gImageOrignal.MakeTransparent();
                            gImage.DrawImage(gImageOrignal, pUnit.X, pUnit.Y);
                            gImageOrignal.Dispose();
                        }

                        // 只有在选中显示文字内容时才显示

                        if (pUnit.UseLampText)
                        {
                            pUnit.FFont?.Dispose();
                            pUnit.FFont = new Font("微软雅黑", fontSize * 3);
                            // The lamp text starts one character cell to the right of the lamp
                            // image: 12 * 4 / 3 * 3 = 48 px normally, 96 when doubled.
                            DrawTextString(gImage, pUnit.X - deltaX + (fontSize * 4 / 3 * 3), pUnit.Y, pUnit.LampONContent, pUnit.FFont, false);
                        }

                        break;
                    }

                case UnitTypeEnum.UnitFuncKey:
                    {
                        int NodeX = pUnit.X;
                        // 两个按键为一组，画背景
                        if (pUnit.WithHand)
                        {
                            strPicName = "key_disp_" + strOrignalPic;
                            if (pUnit.InverseFlag)
                            {
                                strPicName = strPicName + "_ON";
                            }
                            else
                            {
                                strPicName = strPicName + "_OFF";
                            }

                            switch (GDHead.GDModel)
                            {
                                case GDModelEnum.ModelGD412:
                                case GDModelEnum.ModelHD7201:
                                case GDModelEnum.ModelGD3708:
                                    strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                    break;
                                case GDModelEnum.ModelGD815:
                                case GDModelEnum.ModelGD815V:
                                    strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                    break;
                            }

                            try
                            {
                                Bitmap gImageOrignal = new Bitmap(strPicName);
                                gImageOrignal.MakeTransparent();
                                gImage.DrawImage(gImageOrignal, NodeX, pUnit.Y);
                                gImageOrignal.Dispose();
                            }
                            catch
                            {
                                Bitmap gImageOrignal = new Bitmap(strPath + "未找到指定图形_1x_2.bmp");
                                gImageOrignal.MakeTransparent();
                                gImage.DrawImage(gImageOrignal, NodeX, pUnit.Y);
                                gImageOrignal.Dispose();
                            }
                            // The background image is one cell wide, 16 or 32 device px x 3, so
                            // the key image is drawn to its right.
                            NodeX += pUnit.DoubleFlag ? 96 : 48; // 左边画上方向键，右边画菜单键
                        }

                        strPicName = "key_sub_" + strOrignalPic;
                        int keyType = pUnit.FuncKeyType;
                        if (GDHead.GDModel == GDModelEnum.ModelGD412)
                        {
                            // On ModelGD412 only, key types from 20 up map to image numbers 9
                            // lower, for example 20 uses image 11.
                            if (keyType >= 20)
                                keyType -= 9;
                        }
                        strPicName += keyType.ToString();

                        // A hidden key shows its "_H" image whatever InverseFlag says.
                        if (pUnit.HiddenFlag)
                        {
                            strPicName += "_H";
                        }
                        else
                        {
                            if (pUnit.InverseFlag)
                            {
                                strPicName += "_ON";
                            }
                            else
                            {
                                strPicName += "_OFF";
                            }
                        }
                        switch(GDHead.GDModel)
                        {
                            case GDModelEnum.ModelGD412:
                            case GDModelEnum.ModelHD7201:
                            case GDModelEnum.ModelGD3708:
                                strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                break;
                            case GDModelEnum.ModelGD815:
                            case GDModelEnum.ModelGD815V:
                                strPicName = strPath + @"GD412\" + strPicName + "1" + ".png";
                                break;
                        }
                        try
                        {
                            Bitmap gImageOrignal = new Bitmap(strPicName);
                            gImageOrignal.MakeTransparent();
                            gImage.DrawImage(gImageOrignal, NodeX, pUnit.Y);
                            gImageOrignal.Dispose();
                        }
                        catch
                        {
                            Bitmap gImageOrignal = new Bitmap(strPath + "未找到指定图形_1x_2.bmp");
                            gImageOrignal.MakeTransparent();
                            gImage.DrawImage(gImageOrignal, NodeX, pUnit.Y);
                            gImageOrignal.Dispose();
                        }

                        break;
                    }

                case UnitTypeEnum.UnitBar:
                    {
                        int x = pUnit.X;
                        int y = pUnit.Y;
                        int Width = pUnit.Width;
                        int Height = pUnit.Height;
                        Pen pen2 = new Pen(Color.Black, 1f);
                        pen2.DashStyle = DashStyle.Solid;
                        SolidBrush Nowbrush;

                        if (pUnit.BarDirection == 0 | pUnit.BarDirection == 1)
                        {
                            // Ticks divide the bar into thirds. With Height 144 they fall at 0,
                            // 48, 96 and 144. The left 6 px hold the ticks.
                            int SmallHeight = Height / 3;
                            var destRect = new Rectangle(x + 6, y, Width - 6, Height);
                            gImage.DrawRectangle(pen2, destRect);
                            gImage.DrawLine(pen2, x + 0, y, x + 5, y);
                            gImage.DrawLine(pen2, x + 0, y + SmallHeight, x + 5, y + SmallHeight);
                            gImage.DrawLine(pen2, x + 0, y + SmallHeight * 2, x + 5, y + SmallHeight * 2);
                            gImage.DrawLine(pen2, x + 0, y + Height, x + 5, y + Height);
                            // Direction 0 fills the top two thirds light and the rest dark.
                            // Direction 1 fills the top third dark. Other values draw a horizontal
                            // bar with ticks along the bottom.
                            if (pUnit.BarDirection == 0)
                            {
                                Nowbrush = new SolidBrush(Color.SkyBlue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1, destRect.Width - 2, SmallHeight * 2);
                                Nowbrush.Dispose();
                                Nowbrush = new SolidBrush(Color.Blue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1 + SmallHeight * 2, destRect.Width - 2, Height - SmallHeight * 2 - 2);
                            }
                            else
                            {
                                Nowbrush = new SolidBrush(Color.Blue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1, destRect.Width - 2, SmallHeight);
                                Nowbrush.Dispose();
                                Nowbrush = new SolidBrush(Color.SkyBlue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1 + SmallHeight, destRect.Width - 2, Height - SmallHeight - 2);
                            }
                        }
                        else
                        {
                            int SmallWidth = Width / 3;
                            var destRect = new Rectangle(x, y, Width, Height - 6);
                            gImage.DrawRectangle(pen2, destRect);
                            gImage.DrawLine(pen2, x, y + Height - 5, x, y + Height);
                            gImage.DrawLine(pen2, x + SmallWidth, y + Height - 5, x + SmallWidth, y + Height);
                            gImage.DrawLine(pen2, x + SmallWidth * 2, y + Height - 5, x + SmallWidth * 2, y + Height);
                            gImage.DrawLine(pen2, x + Width, y + Height - 5, x + Width, y + Height);
                            if (pUnit.BarDirection == 2)
                            {
                                Nowbrush = new SolidBrush(Color.SkyBlue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1, SmallWidth * 2, destRect.Height - 2);
                                Nowbrush.Dispose();
                                Nowbrush = new SolidBrush(Color.Blue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1 + SmallWidth * 2, destRect.Top + 1, destRect.Width - SmallWidth * 2 - 2, destRect.Height - 2);
                            }
                            else
                            {
                                Nowbrush = new SolidBrush(Color.Blue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1, SmallWidth, destRect.Height - 2);
                                Nowbrush.Dispose();
                                Nowbrush = new SolidBrush(Color.SkyBlue);
                                gImage.FillRectangle(Nowbrush, destRect.Left + 1 + SmallWidth, destRect.Top + 1, destRect.Width - SmallWidth - 2, destRect.Height - 2);
                            }
                        }
                        // This disposes the second brush. The first one was disposed before the
                        // brush was replaced.
                        Nowbrush.Dispose();
                        pen2.Dispose();
                        break;
                    }

                case UnitTypeEnum.UnitTrend:
                    {
                        int x = pUnit.X;
                        int y = pUnit.Y;
                        int Width = pUnit.Width;
                        int Height = pUnit.Height;
                        var destRect = new Rectangle(x + 6, y, Width - 6, Height - 6);
                        var bkPen = new Pen(Color.Black, 1f);
                        bkPen.DashStyle = DashStyle.Dot;
                        gImage.DrawLine(bkPen, x + 6, y, x + Width, y);
                        gImage.DrawLine(bkPen, x + Width, y, x + Width, y + Height);

                        bkPen.DashStyle = DashStyle.Solid;
                        gImage.DrawLine(bkPen, x + 6, y, x + 6, y + Height);
                        gImage.DrawLine(bkPen, x, y + Height - 6, x + Width, y + Height - 6);

                        gImage.DrawLine(bkPen, x + 0, y + 6, x + 5, y);
                        gImage.DrawLine(bkPen, x + 0, y + Height / 3, x + 5, y + Height / 3);
                        gImage.DrawLine(bkPen, x + 0, y + Height / 3 * 2, x + 5, y + Height / 3 * 2);
                        gImage.DrawLine(bkPen, x + Width / 4, y + Height - 5, x + Width / 4, y + Height);
                        gImage.DrawLine(bkPen, x + Width / 4 * 2, y + Height - 5, x + Width / 4 * 2, y + Height);
                        gImage.DrawLine(bkPen, x + Width / 4 * 3, y + Height - 5, x + Width / 4 * 3, y + Height);
                        gImage.DrawLine(bkPen, x + Width - 6, y + Height, x + Width, y + Height - 5);
                        SolidBrush Nowbrush = new SolidBrush(Color.SkyBlue);
                        gImage.FillRectangle(Nowbrush, destRect.Left + 1, destRect.Top + 1, destRect.Width - 2, destRect.Height - 2);
                        // This local shadows the static deltaX. For 288 x 144 the steps are (288 -
                        // 6) / 8 = 35 across and (144 - 6) / 3 = 46 up. Only seven segments are
                        // drawn, so the sample curve ends short of the right edge.
                        int deltaX = (Width - 6) / 8;
                        int deltaY = (Height - 6) / 3;
                        Point startPoint = new Point(x + 6, y + (Height - 6) / 2);
                        Point p2 = new Point(startPoint.X + deltaX, startPoint.Y);
                        Point p3 = new Point(p2.X + deltaX, p2.Y - deltaY);
                        Point p4 = new Point(p3.X + deltaX, p3.Y);
                        Point p5 = new Point(p4.X + deltaX, p4.Y + deltaY * 2);
                        Point p6 = new Point(p5.X + deltaX, p5.Y);
                        Point p7 = new Point(p6.X + deltaX, p6.Y - deltaY);
                        Point p8 = new Point(p7.X + deltaX, p7.Y);
                        var curvePen = new Pen(Color.Blue, 1f);
                        gImage.DrawLine(curvePen, startPoint, p2);
                        gImage.DrawLine(curvePen, p2, p3);
                        gImage.DrawLine(curvePen, p3, p4);
                        gImage.DrawLine(curvePen, p4, p5);
                        gImage.DrawLine(curvePen, p5, p6);
                        gImage.DrawLine(curvePen, p6, p7);
                        gImage.DrawLine(curvePen, p7, p8);
                        Nowbrush.Dispose();
                        curvePen.Dispose();
                        bkPen.Dispose();
                        break;
                    }

                case UnitTypeEnum.UnitPic:
                    {
                        var destRect = new Rectangle(pUnit.X, pUnit.Y, pUnit.Width, pUnit.Height);

                        gImage.DrawImage(pUnit.MyPic, destRect);
                        break;
                    }

                case UnitTypeEnum.UnitFontText:
                    {
                        DrawFontText(gImage, pUnit.X - deltaX, pUnit.Y, pUnit.TextContent, pUnit.FFont, pUnit.InverseFlag);

                        break;
                    }

                case UnitTypeEnum.UnitVarFontText:
                    {
                        DrawFontText(gImage, pUnit.X - deltaX, pUnit.Y, pUnit.TextContentArray[0], pUnit.FFont, pUnit.InverseFlag);

                        break;
                    }
            }
        }

        public void FindUnit(int X, int Y)
        {
            // Units are painted from First to Last, so Last is on top. Searching backwards from
            // Last makes the topmost unit under the cursor win when rectangles overlap.
            for (LinkedListNode<UnitRec> thePrevItr = GDVar.CurrentPage.Last; thePrevItr != null; thePrevItr = thePrevItr.Previous)
            {
                int tmpX = RectOfUnit(thePrevItr.Value).X;
                int tmpY = RectOfUnit(thePrevItr.Value).Y;
                int tmpWidth = RectOfUnit(thePrevItr.Value).Width;
                int tmpHeight = RectOfUnit(thePrevItr.Value).Height;
                if ((X >= tmpX) & (X <= tmpX + tmpWidth) & (Y >= tmpY) & (Y <= tmpY + tmpHeight))
                {
                    UnitSelected = true;
                    // 将当前元件置顶
                    GDVar.CurrentPage.Remove(thePrevItr);
                    // A node removed from a LinkedList may be re-added. The unit is parked at the
                    // front only until MouseDown moves it to the end.
                    GDVar.CurrentPage.AddFirst(thePrevItr);
                    // The shared rectangle now holds the unit's own bounds, so a following drag
                    // starts from where the unit is.
                    UnitRectToAdd = RectOfUnit(GDVar.CurrentPage.First.Value);
                    return;
                }

                // This is set after each miss, so a click on empty space ends with no selection.
                // When the page has no units the loop body never runs and UnitSelected keeps its
                // previous value.
                UnitSelected = false;
            }
        }

        public void DrawTextString(Graphics gImage, int X, int Y, string ss, Font strFont, bool Inverse)
        {
            // Drawing uses a copy of the font, so the caller's font is never disposed here.
            var newFont = new Font(strFont.Name, strFont.SizeInPoints, strFont.Style);

            if (!Inverse)
            {
                var txtBrush = new SolidBrush(Color.Black);
                gImage.DrawString(ss, newFont, txtBrush, X, Y);
                txtBrush.Dispose();
            }
            else
            {
                // The inverse background is as wide as the text's cells at half an em each and one
                // em high. It is shifted by the static deltaX to undo the offset DispUnit applied
                // to X.
                var destRect = new Rectangle(X + deltaX, Y, (int)((ss.Length + UserData.SBCNumInString(ss)) * (strFont.SizeInPoints * 4.0F / 3.0F) / 2.0F), (int)(strFont.SizeInPoints * 4.0F / 3.0F));
                var BkBrush = new SolidBrush(Color.Black);
                var txtBrush = new SolidBrush(Color.White);
                // The background is inset by 1 px on every side.
                gImage.FillRectangle(BkBrush, destRect.Left + 1, destRect.Top + 1, destRect.Width - 2, destRect.Height - 2);
                gImage.DrawString(ss, newFont, txtBrush, X, Y);
                BkBrush.Dispose();
                txtBrush.Dispose();
            }
            newFont.Dispose();
        }



        public void DrawFontText(Graphics gImage, int X, int Y, string str, Font strFont, bool Inverse)
        {
            var newFont = new Font(strFont.Name, strFont.SizeInPoints, strFont.Style);
            DrawTextString(gImage, X, Y, str, newFont, Inverse);
            newFont.Dispose();
        }

        public void NextReg(ref int RegNo)
        {
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Siemens addresses advance by 2 and all other PLC types by 1, for example 10
                    // becomes 12.
                    RegNo = RegNo + 1;
                    RegNo = RegNo + 1;
                    break;
                default:
                    RegNo = RegNo + 1;
                    break;
            }
        }

        public void NextCoil(ref int CoilNo)
        {
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    CoilNo = CoilNo + 1;
                    CoilNo = CoilNo + 1;
                    break;
                default:
                    CoilNo = CoilNo + 1;
                    break;
            }
        }

        /// <summary>
        /// 通过FuncKeyType获取下拉列表项ItemIndex
        /// </summary>
        /// <param name="FuncKeyType"></param>
        /// <returns></returns>
        public byte ItemIndexOfFuncKeyType(byte FuncKeyType)
        {
            byte ItemIndex = 0;

            // Every model reads the same table. Only the number of entries searched differs: 8, 20
            // or 30. Models not listed return index 0.
            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD3708:
                    ItemIndex = Init.TableIndex(FuncKeyType, GDConst.GD815KeyTable, 8);
                    break;
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                    ItemIndex = Init.TableIndex(FuncKeyType, GDConst.GD815KeyTable, 20);
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    ItemIndex = Init.TableIndex(FuncKeyType, GDConst.GD815KeyTable, 30);
                    break;
            }

            return ItemIndex;
        }

        /// <summary>
        /// 通过下拉列表项ItemIndex获取FuncKeyType
        /// </summary>
        /// <param name="ItemIndex"></param>
        /// <returns></returns>
        public byte FuncKeyTypeOfItemIndex(byte ItemIndex)
        {
            byte FuncKeyType = 0;

            switch (GDHead.GDModel)
            {
                case GDModelEnum.ModelGD412:
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD3708:
                    // The index is used directly, so an index outside GD815KeyTable throws
                    // IndexOutOfRangeException.
                    FuncKeyType = GDConst.GD815KeyTable[ItemIndex];
                    break;
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    FuncKeyType = GDConst.GD815KeyTable[ItemIndex];
                    break;
            }

            return FuncKeyType;
        }

        public void PanelForImage_Paint(object sender, PaintEventArgs e)
        {
            // 将总图形画到一个Bitmap对象上,然后在最后一次性刷新到屏幕
            Bitmap gMyImage = new Bitmap(PanelForImage.Width - 6 + 2, PanelForImage.Height - 6 + 2);
            Graphics gImage = Graphics.FromImage(gMyImage);
            gImage.Clear(Color.FromKnownColor(KnownColor.GradientInactiveCaption));
            gImage.SmoothingMode = SmoothingMode.HighQuality;
            gImage.PixelOffsetMode = PixelOffsetMode.HighQuality;

            if (bGrid)
            {
                DrawGrid(gImage);
            }

            if (GDVar.CurrentPage != null)
            {
                // ' 画当前选择页上的所有元件
                LinkedListNode<UnitRec> unitNode = GDVar.CurrentPage.First;
                while (unitNode != null)
                {
                    // A unit whose right edge lies left of 0, or whose X lies past the drawable
                    // width, is moved back to 0. Painting can therefore change unit coordinates.
                    if (unitNode.Value.X + RectOfUnit(unitNode.Value).Right - RectOfUnit(unitNode.Value).Left < 0 | unitNode.Value.X > PanelForImage.Width - 6)
                    {
                        unitNode.Value.X = 0;
                    }

                    if (unitNode.Value.Y + RectOfUnit(unitNode.Value).Bottom - RectOfUnit(unitNode.Value).Top < 0 | unitNode.Value.Y > PanelForImage.Height - 6)
                    {
                        unitNode.Value.Y = 0;
                    }

                    DispUnit(gImage, unitNode.Value);
                    unitNode = unitNode.Next;
                }

                // ' 如为选取，表示状态有数据，就要画出表示阴影框了
                if (UnitSelecting)
                {
                    Pen pen = new Pen(Color.Blue, 1f);
                    pen.DashStyle = DashStyle.Dash;
                    gImage.DrawRectangle(pen, UnitRectToAdd);
                    pen.Dispose();
                }

                // ' 存在此单元且被选中，则显示其边框
                if ((GDVar.CurrentPage.Last != null) & UnitSelected)
                {
                    Rectangle destRect = RectOfUnit(GDVar.CurrentPage.Last.Value);
                    Pen pen = new Pen(Color.Blue, 1f);
                    pen.DashStyle = DashStyle.Dash;
                    gImage.DrawRectangle(pen, destRect);
                    pen.Dispose();
                }
            }

            // The paint routine draws through CreateGraphics and never reads the event args, which
            // is why callers may pass null.
            Graphics g = PanelForImage.CreateGraphics();
            g.DrawImage(gMyImage, 0, 0);
            // Every repaint also writes the composed image to a file in the startup folder. An I/O
            // failure here raises out of the paint routine.
            gMyImage.Save(Application.StartupPath + @"\__Env4File.bmp", ImageFormat.Bmp);
            gMyImage.Dispose();
            gImage.Dispose();
            g.Dispose();
        }

        private void PanelForImage_MouseMove(object c, MouseEventArgs e)
        {
            // 选取时
            if (UnitSelecting)
            {
                MakeAdjust(e.X, e.Y);
                PanelForImage_Paint(this,null);
            }

            // 拖动时
            if (NowDragging & UnitSelected)
            {
                // NowMoveing is cleared after each event, so it only reports movement from this
                // call.
                NowMoveing |= DragMoveProcess(e.X, e.Y);
                if (NowMoveing)
                {
                    // The selected unit is always kept as the last node of CurrentPage, so
                    // dragging writes the new position back into CurrentPage.Last.
                    GDVar.CurrentPage.Last.Value.X = UnitRectToAdd.Left;
                    GDVar.CurrentPage.Last.Value.Y = UnitRectToAdd.Top;

                    GDAppMain.FrmAttr.UpdateUnitCoordinate(GDVar.CurrentPage.Last.Value);
                }

                PanelForImage_Paint(this, null);
                NowMoveing = false;
                // This is set on every mouse move while dragging a selected unit, even when no
                // grid step was applied.
                DocumentEdited = true;
            }
        }

        private void MakeAdjust(int X, int Y)
        {
            // Positions snap to 24 screen px, one 8-device-px grid step. For example X = 50 gives
            // 48. When the unit would cross the right or bottom edge it is pinned against that
            // edge instead.
            int Xb = X / 24;
            Xb *= 24;
            if (Xb + UnitRectToAdd.Width > PanelForImage.Width - 6)
            {
                UnitRectToAdd.X = PanelForImage.Width - 6 - UnitRectToAdd.Width;
            }
            else
            {
                UnitRectToAdd.X = Xb;
            }

            int Yb = Y / 24;
            Yb *= 24;
            if (Yb + UnitRectToAdd.Height > PanelForImage.Height - 6)
            {
                UnitRectToAdd.Y = PanelForImage.Height - 6 - UnitRectToAdd.Height;
            }
            else
            {
                UnitRectToAdd.Y = Yb;
            }
        }

        private bool DragMoveProcess(int X, int Y)
        {
            bool MoveFlag = false;
            int X0, dX, X1, X2;
            X0 = X - MouseDownAtPosX;
            // Movement is applied only in whole 24 px steps. The anchor advances only by the
            // applied step, so the remainder carries over. For example, a 50 px move applies 48
            // and leaves 2.
            dX = Math.Abs(X0) / 24;
            if (X0 < 0)
            {
                X0 = -1 * dX * 8 * 3;
            }
            else
            {
                X0 = dX * 8 * 3;
            }

            if (dX >= 1)
            {
                X1 = UnitRectToAdd.Left + X0;
                X2 = UnitRectToAdd.Right + X0;
                MouseDownAtPosX += X0;
                if (X1 >= 0 & X2 <= PanelForImage.Width - 6)
                {
                    UnitRectToAdd.X = X1;
                    MoveFlag = true;
                }

                // A step past the left edge snaps the unit to 0 unless it is already there, so
                // MoveFlag stays false when nothing changes.
                if (X1 < 0 & UnitRectToAdd.Left != 0) // 超出Picturebox左边界
                {
                    UnitRectToAdd.X = 0;
                    MoveFlag = true;
                }

                if (X2 > PanelForImage.Width & UnitRectToAdd.Right != PanelForImage.Width - 6)
                {
                    UnitRectToAdd.X = PanelForImage.Width - 6 - UnitRectToAdd.Width;
                    MoveFlag = true;
                }
            }

            int Y0 = Y - MouseDownAtPosY;
            int dY = Math.Abs(Y0) / 24;
            if (Y0 < 0)
            {
                Y0 = -1 * dY * 8 * 3;
            }
            else
            {
                Y0 = dY * 8 * 3;
            }

            if (dY >= 1)
            {
                int Y1 = UnitRectToAdd.Top + Y0;
                int Y2 = UnitRectToAdd.Bottom + Y0;
                MouseDownAtPosY += Y0;
                if (Y1 >= 0 & Y2 <= PanelForImage.Height - 6)
                {
                    UnitRectToAdd.Y = Y1;
                    MoveFlag = true;
                }

                if (Y1 < 0 & UnitRectToAdd.Top != 0)
                {
                    UnitRectToAdd.Y = 0;
                    MoveFlag = true;
                }

                if (Y2 > PanelForImage.Height & UnitRectToAdd.Bottom != PanelForImage.Height - 6)
                {
                    UnitRectToAdd.Y = PanelForImage.Height - 6 - UnitRectToAdd.Height;
                    MoveFlag = true;
                }
            }

            return MoveFlag;
        }

        private void PanelForImage_MouseDown(object c, MouseEventArgs e)
        {
            if (!UnitSelecting)
            {
                // 鼠标点击在画面element上，要选中这个元件
                FindUnit(e.X, e.Y);
                if (UnitSelected)
                {
                    GDAppMain.FrmAttr.RemoveAllTabPages();

                    UnitRec currentUnit = GDVar.CurrentPage.First.Value;

                    // FindUnit left the hit unit at the front. Moving it to the end makes it paint
                    // on top, and drag, Delete and the selection frame all act on
                    // CurrentPage.Last.
                    GDVar.CurrentPage.RemoveFirst();
                    GDVar.CurrentPage.AddLast(currentUnit);
                    GDAppMain.FrmAttr.SelectPage((byte)GDVar.CurrentPage.Last.Value.UnitType);
                    PanelForImage_Paint(this, null);
                    GDAppMain.FrmEdit.Activate();
                    GDAppMain.FrmEdit.Focus();
                    GDVar.bNeedSaveProject = true;
                }
                else
                {
                    PanelForImage_Paint(this, null);
                    GDAppMain.FrmAttr.SelectPage(0);
                }

                // Dragging is armed on every press outside placement, including a miss. MouseMove
                // only acts on it while a unit is selected.
                NowDragging = true;
                MouseDownAtPosX = e.X;
                MouseDownAtPosY = e.Y;
            }
        }

        private void PanelForImage_MouseUp(object c, MouseEventArgs e)
        {
            NowDragging = false;
            // Releasing the mouse ends placement. The unit created just below is appended last,
            // which makes it the selected unit.
            if (UnitSelecting)
            {
                UnitSelecting = false;
                UnitSelected = true;
            }

            if (UnitTypeToAdd != 0)
            {
                //' 将 未确定的元件添加到缓存并显示，这样保证缓存里始终只有一个已经确认的元件
                GDVar.CurrentUnit = CreateUnit(UnitTypeToAdd);
                
                // Appending makes the new unit the last node, so it is drawn on top and is the
                // target of the selection frame, drag and Delete.
                GDVar.CurrentPage.AddLast(GDVar.CurrentUnit);
                // 将元件添加到当前页

                //' 显示属性页，以便编辑该元件的格式和外观
                PanelForImage_Paint(this, null);
                GDAppMain.FrmAttr.SelectPage(UnitTypeToAdd);
                // Reset so that later clicks select units instead of adding another one.
                UnitTypeToAdd = 0;          //’ 重置当前的元件
                GDVar.bNeedSaveProject = true;
            }
        }

        private void FormEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) & UnitSelected)
            {
                // Deletion happens only after the user answers Yes.
                if (MessageBox.Show("是否删除该元件？", "求证", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // 从 CurrentPage集合中删除一个元件
                        GDVar.CurrentPage.RemoveLast();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                    UnitSelected = false;
                    GDAppMain.FrmAttr.SelectPage(0);
                    // 将指向此对象的属性页删除
                    GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
                    GDVar.bNeedSaveProject = true;
                }
            }
        }

        /// <summary>
        /// 攔截鍵盤的按鈕事件
        /// </summary>
        /// <param name="_keycode"></param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys _keycode)
        {
            // Delete and the arrow keys count as input keys, so they reach FormEdit_KeyDown
            // instead of being used for focus navigation.
            if (_keycode == Keys.Delete || _keycode == Keys.Left || _keycode == Keys.Right || _keycode == Keys.Up || _keycode == Keys.Down)
                return true;
            else
                return base.IsInputKey(_keycode);
        }
    }
}
