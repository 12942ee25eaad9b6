namespace Fenmeria.GDPro
{
    public partial class FormAttr : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region InitializeComponent function
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenmeria.GDPro.FormAttr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            TabCtrlAttr = new System.Windows.Forms.TabControl();
            TabPagePageAttr = new System.Windows.Forms.TabPage();
            PageNoLabel = new System.Windows.Forms.Label();
            valueLabel79 = new System.Windows.Forms.Label();
            headerLabel1 = new System.Windows.Forms.Label();
            NxtPageNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            PageDescriptionTextTextBox = new System.Windows.Forms.TextBox();
            headerLabel3 = new System.Windows.Forms.Label();
            PrvPageNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            headerLabel2 = new System.Windows.Forms.Label();
            TabPageText = new System.Windows.Forms.TabPage();
            optionsGroup1 = new System.Windows.Forms.GroupBox();
            TextContentBox = new System.Windows.Forms.TextBox();
            valueLabel1 = new System.Windows.Forms.Label();
            optionsGroup2 = new System.Windows.Forms.GroupBox();
            TextInverseFlagBox = new System.Windows.Forms.CheckBox();
            TextDoubleFlagBox = new System.Windows.Forms.CheckBox();
            optionsGroup3 = new System.Windows.Forms.GroupBox();
            valueLabel59 = new System.Windows.Forms.Label();
            valueLabel60 = new System.Windows.Forms.Label();
            valueLabel2 = new System.Windows.Forms.Label();
            valueLabel3 = new System.Windows.Forms.Label();
            TabPageVarText = new System.Windows.Forms.TabPage();
            optionsGroup46 = new System.Windows.Forms.GroupBox();
            VarHiddenWhenUseVoiceBox = new System.Windows.Forms.CheckBox();
            VarVoicerWomanRadio = new System.Windows.Forms.RadioButton();
            VarVoicerManRadio = new System.Windows.Forms.RadioButton();
            VarUseUnitVoiceBox = new System.Windows.Forms.CheckBox();
            optionsGroup4 = new System.Windows.Forms.GroupBox();
            DGVVarText = new System.Windows.Forms.DataGridView();
            gridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            gridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsGroup5 = new System.Windows.Forms.GroupBox();
            VarDecModeRadio = new System.Windows.Forms.RadioButton();
            VarHexModeRadio = new System.Windows.Forms.RadioButton();
            VarTextRegTypeComboBox = new System.Windows.Forms.ComboBox();
            VarTextRegNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            VarTextRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            valueLabel4 = new System.Windows.Forms.Label();
            valueLabel5 = new System.Windows.Forms.Label();
            VarTextRegStationLabel = new System.Windows.Forms.Label();
            optionsGroup6 = new System.Windows.Forms.GroupBox();
            VarInverseFlagBox = new System.Windows.Forms.CheckBox();
            VarDoubleFlagBox = new System.Windows.Forms.CheckBox();
            optionsGroup45 = new System.Windows.Forms.GroupBox();
            valueLabel61 = new System.Windows.Forms.Label();
            valueLabel62 = new System.Windows.Forms.Label();
            valueLabel57 = new System.Windows.Forms.Label();
            valueLabel58 = new System.Windows.Forms.Label();
            TabPageFontText = new System.Windows.Forms.TabPage();
            optionsGroup7 = new System.Windows.Forms.GroupBox();
            FontTextContentBox = new System.Windows.Forms.TextBox();
            valueLabel6 = new System.Windows.Forms.Label();
            optionsGroup8 = new System.Windows.Forms.GroupBox();
            actionButton1 = new System.Windows.Forms.Button();
            FontInverseFlagBox = new System.Windows.Forms.CheckBox();
            fontInfoGroup = new System.Windows.Forms.GroupBox();
            valueLabel63 = new System.Windows.Forms.Label();
            valueLabel64 = new System.Windows.Forms.Label();
            valueLabel7 = new System.Windows.Forms.Label();
            valueLabel8 = new System.Windows.Forms.Label();
            TabPageVarFontText = new System.Windows.Forms.TabPage();
            optionsGroup47 = new System.Windows.Forms.GroupBox();
            FontVoicerWomanRadio = new System.Windows.Forms.RadioButton();
            FontVoicerManRadio = new System.Windows.Forms.RadioButton();
            FontUseUnitVoiceBox = new System.Windows.Forms.CheckBox();
            optionsGroup10 = new System.Windows.Forms.GroupBox();
            DGVVarFontText = new System.Windows.Forms.DataGridView();
            gridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fontGridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            fontGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsGroup11 = new System.Windows.Forms.GroupBox();
            valueLabel14 = new System.Windows.Forms.Label();
            VarFontTextRegTypeComboBox = new System.Windows.Forms.ComboBox();
            VarFontRegNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            VarFontTextRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            VarFontHexModeRadio = new System.Windows.Forms.RadioButton();
            VarFontDecModeRadio = new System.Windows.Forms.RadioButton();
            valueLabel15 = new System.Windows.Forms.Label();
            VarFontTextRegStationLabel = new System.Windows.Forms.Label();
            optionsGroup12 = new System.Windows.Forms.GroupBox();
            actionButton2 = new System.Windows.Forms.Button();
            VarFontInverseFlagBox = new System.Windows.Forms.CheckBox();
            optionsGroup13 = new System.Windows.Forms.GroupBox();
            valueLabel65 = new System.Windows.Forms.Label();
            valueLabel66 = new System.Windows.Forms.Label();
            valueLabel12 = new System.Windows.Forms.Label();
            valueLabel13 = new System.Windows.Forms.Label();
            TabPageASCIIText = new System.Windows.Forms.TabPage();
            optionsGroup14 = new System.Windows.Forms.GroupBox();
            valueLabel18 = new System.Windows.Forms.Label();
            CharNumUpDown = new System.Windows.Forms.NumericUpDown();
            optionsGroup15 = new System.Windows.Forms.GroupBox();
            ASCIITextRegNumLabel = new System.Windows.Forms.Label();
            ASCIITextRegTypeComboBox = new System.Windows.Forms.ComboBox();
            ASCIITextRegNumNumUpDown = new System.Windows.Forms.NumericUpDown();
            AsciiRegNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            ASCIITextRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            valueLabel19 = new System.Windows.Forms.Label();
            ASCIITextRegStationLabel = new System.Windows.Forms.Label();
            optionsGroup16 = new System.Windows.Forms.GroupBox();
            AsciiInverseFlagBox = new System.Windows.Forms.CheckBox();
            AsciiDoubleFlagBox = new System.Windows.Forms.CheckBox();
            optionsGroup17 = new System.Windows.Forms.GroupBox();
            valueLabel67 = new System.Windows.Forms.Label();
            valueLabel68 = new System.Windows.Forms.Label();
            valueLabel16 = new System.Windows.Forms.Label();
            valueLabel17 = new System.Windows.Forms.Label();
            attrTabPage6 = new System.Windows.Forms.TabPage();
            optionsGroup48 = new System.Windows.Forms.GroupBox();
            LampHiddenWhenUseVoiceBox = new System.Windows.Forms.CheckBox();
            LampVoicerWomanRadio = new System.Windows.Forms.RadioButton();
            LampVoicerManRadio = new System.Windows.Forms.RadioButton();
            LampUseUnitVoiceBox = new System.Windows.Forms.CheckBox();
            optionsGroup49 = new System.Windows.Forms.GroupBox();
            enableCheckBox34 = new System.Windows.Forms.CheckBox();
            valueLabel80 = new System.Windows.Forms.Label();
            valueLabel81 = new System.Windows.Forms.Label();
            valueTextBox4 = new System.Windows.Forms.TextBox();
            valueTextBox5 = new System.Windows.Forms.TextBox();
            modeRadio28 = new System.Windows.Forms.RadioButton();
            modeRadio29 = new System.Windows.Forms.RadioButton();
            optionsGroup50 = new System.Windows.Forms.GroupBox();
            LampCoilNoComboBox = new System.Windows.Forms.ComboBox();
            lampCoilNoLabel = new System.Windows.Forms.Label();
            LampCoilTypeComboBox = new System.Windows.Forms.ComboBox();
            countUpDown32 = new System.Windows.Forms.NumericUpDown();
            LampCoilStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            LampCoilStationLabel = new System.Windows.Forms.Label();
            optionsGroup51 = new System.Windows.Forms.GroupBox();
            LampDoubleFlagBox = new System.Windows.Forms.CheckBox();
            optionsGroup52 = new System.Windows.Forms.GroupBox();
            lampYLabel = new System.Windows.Forms.Label();
            lampXLabel = new System.Windows.Forms.Label();
            valueLabel85 = new System.Windows.Forms.Label();
            valueLabel86 = new System.Windows.Forms.Label();
            attrTabPage1 = new System.Windows.Forms.TabPage();
            optionsGroup18 = new System.Windows.Forms.GroupBox();
            decimalDigitsNumUpDown = new System.Windows.Forms.NumericUpDown();
            valueLabel25 = new System.Windows.Forms.Label();
            optionsGroup28 = new System.Windows.Forms.GroupBox();
            hexDisplayRadio = new System.Windows.Forms.RadioButton();
            modeRadio6 = new System.Windows.Forms.RadioButton();
            enableCheckBox16 = new System.Windows.Forms.CheckBox();
            floatOptionsGroup = new System.Windows.Forms.GroupBox();
            enableCheckBox28 = new System.Windows.Forms.CheckBox();
            valueLabel26 = new System.Windows.Forms.Label();
            enableCheckBox17 = new System.Windows.Forms.CheckBox();
            digitsNumUpDown = new System.Windows.Forms.NumericUpDown();
            optionsGroup19 = new System.Windows.Forms.GroupBox();
            valueLabel23 = new System.Windows.Forms.Label();
            valueLabel24 = new System.Windows.Forms.Label();
            enableCheckBox13 = new System.Windows.Forms.CheckBox();
            countUpDown8 = new System.Windows.Forms.NumericUpDown();
            countUpDown9 = new System.Windows.Forms.NumericUpDown();
            enableCheckBox14 = new System.Windows.Forms.CheckBox();
            enableCheckBox15 = new System.Windows.Forms.CheckBox();
            RegNumNumUpDown = new System.Windows.Forms.NumericUpDown();
            RegNumLabel = new System.Windows.Forms.Label();
            countUpDown7 = new System.Windows.Forms.NumericUpDown();
            RegTypeComboBox = new System.Windows.Forms.ComboBox();
            valueLabel22 = new System.Windows.Forms.Label();
            RegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            RegStationLabel = new System.Windows.Forms.Label();
            optionsGroup20 = new System.Windows.Forms.GroupBox();
            enableCheckBox11 = new System.Windows.Forms.CheckBox();
            doubleFlagCheckBox = new System.Windows.Forms.CheckBox();
            optionsGroup21 = new System.Windows.Forms.GroupBox();
            valueLabel69 = new System.Windows.Forms.Label();
            valueLabel70 = new System.Windows.Forms.Label();
            valueLabel20 = new System.Windows.Forms.Label();
            valueLabel21 = new System.Windows.Forms.Label();
            attrTabPage2 = new System.Windows.Forms.TabPage();
            optionsGroup22 = new System.Windows.Forms.GroupBox();
            countUpDown17 = new System.Windows.Forms.NumericUpDown();
            optionsGroup27 = new System.Windows.Forms.GroupBox();
            modeRadio8 = new System.Windows.Forms.RadioButton();
            enableCheckBox18 = new System.Windows.Forms.CheckBox();
            modeRadio7 = new System.Windows.Forms.RadioButton();
            valueLabel27 = new System.Windows.Forms.Label();
            optionsGroup26 = new System.Windows.Forms.GroupBox();
            enableCheckBox29 = new System.Windows.Forms.CheckBox();
            valueComboBox1 = new System.Windows.Forms.ComboBox();
            countUpDown14 = new System.Windows.Forms.NumericUpDown();
            countUpDown15 = new System.Windows.Forms.NumericUpDown();
            valueLabel33 = new System.Windows.Forms.Label();
            valueLabel34 = new System.Windows.Forms.Label();
            valueLabel35 = new System.Windows.Forms.Label();
            optionsGroup23 = new System.Windows.Forms.GroupBox();
            BarRegNumNumUpDown = new System.Windows.Forms.NumericUpDown();
            countUpDown16 = new System.Windows.Forms.NumericUpDown();
            BarRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            BarRegTypeComboBox = new System.Windows.Forms.ComboBox();
            BarRegNumLabel = new System.Windows.Forms.Label();
            valueLabel28 = new System.Windows.Forms.Label();
            BarRegStationLabel = new System.Windows.Forms.Label();
            optionsGroup24 = new System.Windows.Forms.GroupBox();
            countUpDown12 = new System.Windows.Forms.NumericUpDown();
            countUpDown13 = new System.Windows.Forms.NumericUpDown();
            valueLabel29 = new System.Windows.Forms.Label();
            valueLabel30 = new System.Windows.Forms.Label();
            optionsGroup25 = new System.Windows.Forms.GroupBox();
            valueLabel71 = new System.Windows.Forms.Label();
            valueLabel72 = new System.Windows.Forms.Label();
            valueLabel31 = new System.Windows.Forms.Label();
            valueLabel32 = new System.Windows.Forms.Label();
            attrTabPage3 = new System.Windows.Forms.TabPage();
            optionsGroup29 = new System.Windows.Forms.GroupBox();
            countUpDown23 = new System.Windows.Forms.NumericUpDown();
            optionsGroup33 = new System.Windows.Forms.GroupBox();
            enableCheckBox19 = new System.Windows.Forms.CheckBox();
            modeRadio9 = new System.Windows.Forms.RadioButton();
            trendDecDisplayRadio = new System.Windows.Forms.RadioButton();
            valueLabel45 = new System.Windows.Forms.Label();
            optionsGroup34 = new System.Windows.Forms.GroupBox();
            enableCheckBox30 = new System.Windows.Forms.CheckBox();
            countUpDown24 = new System.Windows.Forms.NumericUpDown();
            countUpDown25 = new System.Windows.Forms.NumericUpDown();
            valueLabel43 = new System.Windows.Forms.Label();
            valueLabel44 = new System.Windows.Forms.Label();
            countUpDown22 = new System.Windows.Forms.NumericUpDown();
            countUpDown18 = new System.Windows.Forms.NumericUpDown();
            valueLabel36 = new System.Windows.Forms.Label();
            valueLabel37 = new System.Windows.Forms.Label();
            optionsGroup30 = new System.Windows.Forms.GroupBox();
            TrendRegNumNumUpDown = new System.Windows.Forms.NumericUpDown();
            TrendRegNumLabel = new System.Windows.Forms.Label();
            countUpDown19 = new System.Windows.Forms.NumericUpDown();
            TrendRegTypeComboBox = new System.Windows.Forms.ComboBox();
            valueLabel38 = new System.Windows.Forms.Label();
            TrendRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            TrendRegStationLabel = new System.Windows.Forms.Label();
            optionsGroup31 = new System.Windows.Forms.GroupBox();
            countUpDown20 = new System.Windows.Forms.NumericUpDown();
            countUpDown21 = new System.Windows.Forms.NumericUpDown();
            valueLabel39 = new System.Windows.Forms.Label();
            valueLabel40 = new System.Windows.Forms.Label();
            optionsGroup32 = new System.Windows.Forms.GroupBox();
            valueLabel73 = new System.Windows.Forms.Label();
            valueLabel74 = new System.Windows.Forms.Label();
            valueLabel41 = new System.Windows.Forms.Label();
            valueLabel42 = new System.Windows.Forms.Label();
            attrTabPage4 = new System.Windows.Forms.TabPage();
            optionsGroup35 = new System.Windows.Forms.GroupBox();
            enableCheckBox20 = new System.Windows.Forms.CheckBox();
            optionsGroup36 = new System.Windows.Forms.GroupBox();
            countUpDown26 = new System.Windows.Forms.NumericUpDown();
            countUpDown27 = new System.Windows.Forms.NumericUpDown();
            valueLabel46 = new System.Windows.Forms.Label();
            valueLabel47 = new System.Windows.Forms.Label();
            optionsGroup37 = new System.Windows.Forms.GroupBox();
            valueLabel75 = new System.Windows.Forms.Label();
            valueLabel76 = new System.Windows.Forms.Label();
            valueLabel48 = new System.Windows.Forms.Label();
            valueLabel49 = new System.Windows.Forms.Label();
            attrTabPage5 = new System.Windows.Forms.TabPage();
            optionsGroup40 = new System.Windows.Forms.GroupBox();
            regOptionsGroup = new System.Windows.Forms.GroupBox();
            countUpDown30 = new System.Windows.Forms.NumericUpDown();
            valueLabel55 = new System.Windows.Forms.Label();
            FuncKeyRegNumNumUpDown = new System.Windows.Forms.NumericUpDown();
            FuncKeyRegNumLabel = new System.Windows.Forms.Label();
            funcKeyRegNoUpDown = new System.Windows.Forms.NumericUpDown();
            FuncKeyRegTypeComboBox = new System.Windows.Forms.ComboBox();
            valueLabel54 = new System.Windows.Forms.Label();
            FuncKeyRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            FuncKeyRegStationLabel = new System.Windows.Forms.Label();
            setRegRadio = new System.Windows.Forms.RadioButton();
            jumpObjRadio = new System.Windows.Forms.RadioButton();
            setCoilRadio = new System.Windows.Forms.RadioButton();
            enableCheckBox23 = new System.Windows.Forms.CheckBox();
            enableCheckBox24 = new System.Windows.Forms.CheckBox();
            enableCheckBox25 = new System.Windows.Forms.CheckBox();
            FuncKeyTypeComboBox = new System.Windows.Forms.ComboBox();
            valueLabel52 = new System.Windows.Forms.Label();
            jumpOptionsGroup = new System.Windows.Forms.GroupBox();
            countUpDown31 = new System.Windows.Forms.NumericUpDown();
            jumpDateTimeRadio = new System.Windows.Forms.RadioButton();
            jumpAlarmListRadio = new System.Windows.Forms.RadioButton();
            jumpPasswordRadio = new System.Windows.Forms.RadioButton();
            jumpPageRadio = new System.Windows.Forms.RadioButton();
            valueLabel56 = new System.Windows.Forms.Label();
            coilOptionsGroup = new System.Windows.Forms.GroupBox();
            modeRadio14 = new System.Windows.Forms.RadioButton();
            modeRadio15 = new System.Windows.Forms.RadioButton();
            modeRadio16 = new System.Windows.Forms.RadioButton();
            modeRadio17 = new System.Windows.Forms.RadioButton();
            FuncKeyCoilNoComboBox = new System.Windows.Forms.ComboBox();
            FuncKeyCoilTypeComboBox = new System.Windows.Forms.ComboBox();
            coilNoNumeric = new System.Windows.Forms.NumericUpDown();
            valueLabel53 = new System.Windows.Forms.Label();
            FuncKeyCoilStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            FuncKeyCoilStationLabel = new System.Windows.Forms.Label();
            optionsGroup39 = new System.Windows.Forms.GroupBox();
            enableCheckBox21 = new System.Windows.Forms.CheckBox();
            doubleCheckBox = new System.Windows.Forms.CheckBox();
            optionsGroup38 = new System.Windows.Forms.GroupBox();
            funcKeyYLabel = new System.Windows.Forms.Label();
            funcKeyXLabel = new System.Windows.Forms.Label();
            valueLabel50 = new System.Windows.Forms.Label();
            valueLabel51 = new System.Windows.Forms.Label();
            valueTextBox3 = new System.Windows.Forms.TextBox();
            valueLabel9 = new System.Windows.Forms.Label();
            enableCheckBox6 = new System.Windows.Forms.CheckBox();
            enableCheckBox7 = new System.Windows.Forms.CheckBox();
            countUpDown2 = new System.Windows.Forms.NumericUpDown();
            countUpDown3 = new System.Windows.Forms.NumericUpDown();
            valueLabel10 = new System.Windows.Forms.Label();
            valueLabel11 = new System.Windows.Forms.Label();
            TabCtrlAttr.SuspendLayout();
            TabPagePageAttr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NxtPageNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PrvPageNoNumUpDown)).BeginInit();
            TabPageText.SuspendLayout();
            optionsGroup1.SuspendLayout();
            optionsGroup2.SuspendLayout();
            optionsGroup3.SuspendLayout();
            TabPageVarText.SuspendLayout();
            optionsGroup46.SuspendLayout();
            optionsGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DGVVarText)).BeginInit();
            gridContextMenu.SuspendLayout();
            optionsGroup5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(VarTextRegNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(VarTextRegStationNumUpDown)).BeginInit();
            optionsGroup6.SuspendLayout();
            optionsGroup45.SuspendLayout();
            TabPageFontText.SuspendLayout();
            optionsGroup7.SuspendLayout();
            optionsGroup8.SuspendLayout();
            fontInfoGroup.SuspendLayout();
            TabPageVarFontText.SuspendLayout();
            optionsGroup47.SuspendLayout();
            optionsGroup10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DGVVarFontText)).BeginInit();
            fontGridContextMenu.SuspendLayout();
            optionsGroup11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(VarFontRegNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(VarFontTextRegStationNumUpDown)).BeginInit();
            optionsGroup12.SuspendLayout();
            optionsGroup13.SuspendLayout();
            TabPageASCIIText.SuspendLayout();
            optionsGroup14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CharNumUpDown)).BeginInit();
            optionsGroup15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ASCIITextRegNumNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AsciiRegNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ASCIITextRegStationNumUpDown)).BeginInit();
            optionsGroup16.SuspendLayout();
            optionsGroup17.SuspendLayout();
            attrTabPage6.SuspendLayout();
            optionsGroup48.SuspendLayout();
            optionsGroup49.SuspendLayout();
            optionsGroup50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LampCoilStationNumUpDown)).BeginInit();
            optionsGroup51.SuspendLayout();
            optionsGroup52.SuspendLayout();
            attrTabPage1.SuspendLayout();
            optionsGroup18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(decimalDigitsNumUpDown)).BeginInit();
            optionsGroup28.SuspendLayout();
            floatOptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(digitsNumUpDown)).BeginInit();
            optionsGroup19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RegNumNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RegStationNumUpDown)).BeginInit();
            optionsGroup20.SuspendLayout();
            optionsGroup21.SuspendLayout();
            attrTabPage2.SuspendLayout();
            optionsGroup22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown17)).BeginInit();
            optionsGroup27.SuspendLayout();
            optionsGroup26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown15)).BeginInit();
            optionsGroup23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(BarRegNumNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BarRegStationNumUpDown)).BeginInit();
            optionsGroup24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown13)).BeginInit();
            optionsGroup25.SuspendLayout();
            attrTabPage3.SuspendLayout();
            optionsGroup29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown23)).BeginInit();
            optionsGroup33.SuspendLayout();
            optionsGroup34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown18)).BeginInit();
            optionsGroup30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TrendRegNumNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TrendRegStationNumUpDown)).BeginInit();
            optionsGroup31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown21)).BeginInit();
            optionsGroup32.SuspendLayout();
            attrTabPage4.SuspendLayout();
            optionsGroup35.SuspendLayout();
            optionsGroup36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown27)).BeginInit();
            optionsGroup37.SuspendLayout();
            attrTabPage5.SuspendLayout();
            optionsGroup40.SuspendLayout();
            regOptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FuncKeyRegNumNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(funcKeyRegNoUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FuncKeyRegStationNumUpDown)).BeginInit();
            jumpOptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown31)).BeginInit();
            coilOptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(coilNoNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FuncKeyCoilStationNumUpDown)).BeginInit();
            optionsGroup39.SuspendLayout();
            optionsGroup38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(countUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(countUpDown3)).BeginInit();
            this.SuspendLayout();
            // TabCtrlAttr
            this.TabCtrlAttr.Controls.Add(this.TabPagePageAttr);
            this.TabCtrlAttr.Controls.Add(this.TabPageText);
            this.TabCtrlAttr.Controls.Add(this.TabPageVarText);
            this.TabCtrlAttr.Controls.Add(this.TabPageFontText);
            this.TabCtrlAttr.Controls.Add(this.TabPageVarFontText);
            this.TabCtrlAttr.Controls.Add(this.TabPageASCIIText);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage6);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage1);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage2);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage3);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage4);
            this.TabCtrlAttr.Controls.Add(this.attrTabPage5);
            resources.ApplyResources(this.TabCtrlAttr, "TabCtrlAttr");
            this.TabCtrlAttr.Name = "TabCtrlAttr";
            this.TabCtrlAttr.SelectedIndex = 0;
            // TabPagePageAttr
            this.TabPagePageAttr.Controls.Add(this.PageNoLabel);
            this.TabPagePageAttr.Controls.Add(this.valueLabel79);
            this.TabPagePageAttr.Controls.Add(this.headerLabel1);
            this.TabPagePageAttr.Controls.Add(this.NxtPageNoNumUpDown);
            this.TabPagePageAttr.Controls.Add(this.PageDescriptionTextTextBox);
            this.TabPagePageAttr.Controls.Add(this.headerLabel3);
            this.TabPagePageAttr.Controls.Add(this.PrvPageNoNumUpDown);
            this.TabPagePageAttr.Controls.Add(this.headerLabel2);
            resources.ApplyResources(this.TabPagePageAttr, "TabPagePageAttr");
            this.TabPagePageAttr.Name = "TabPagePageAttr";
            this.TabPagePageAttr.UseVisualStyleBackColor = true;
            // PageNoLabel
            resources.ApplyResources(this.PageNoLabel, "PageNoLabel");
            this.PageNoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PageNoLabel.Name = "PageNoLabel";
            // valueLabel79
            resources.ApplyResources(this.valueLabel79, "valueLabel79");
            this.valueLabel79.Name = "valueLabel79";
            // headerLabel1
            resources.ApplyResources(this.headerLabel1, "headerLabel1");
            this.headerLabel1.Name = "headerLabel1";
            // NxtPageNoNumUpDown
            resources.ApplyResources(this.NxtPageNoNumUpDown, "NxtPageNoNumUpDown");
            this.NxtPageNoNumUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NxtPageNoNumUpDown.Name = "NxtPageNoNumUpDown";
            this.NxtPageNoNumUpDown.ValueChanged += new System.EventHandler(this.OnNextPageNoChanged);
            // PageDescriptionTextTextBox
            resources.ApplyResources(this.PageDescriptionTextTextBox, "PageDescriptionTextTextBox");
            this.PageDescriptionTextTextBox.Name = "PageDescriptionTextTextBox";
            this.PageDescriptionTextTextBox.TextChanged += new System.EventHandler(this.OnPageDescriptionChanged);
            // headerLabel3
            resources.ApplyResources(this.headerLabel3, "headerLabel3");
            this.headerLabel3.Name = "headerLabel3";
            // PrvPageNoNumUpDown
            resources.ApplyResources(this.PrvPageNoNumUpDown, "PrvPageNoNumUpDown");
            this.PrvPageNoNumUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.PrvPageNoNumUpDown.Name = "PrvPageNoNumUpDown";
            this.PrvPageNoNumUpDown.ValueChanged += new System.EventHandler(this.OnPrevPageNoChanged);
            // headerLabel2
            resources.ApplyResources(this.headerLabel2, "headerLabel2");
            this.headerLabel2.Name = "headerLabel2";
            // TabPageText
            this.TabPageText.Controls.Add(this.optionsGroup1);
            this.TabPageText.Controls.Add(this.optionsGroup2);
            this.TabPageText.Controls.Add(this.optionsGroup3);
            resources.ApplyResources(this.TabPageText, "TabPageText");
            this.TabPageText.Name = "TabPageText";
            this.TabPageText.UseVisualStyleBackColor = true;
            // optionsGroup1
            this.optionsGroup1.Controls.Add(this.TextContentBox);
            this.optionsGroup1.Controls.Add(this.valueLabel1);
            resources.ApplyResources(this.optionsGroup1, "optionsGroup1");
            this.optionsGroup1.Name = "optionsGroup1";
            this.optionsGroup1.TabStop = false;
            // TextContentBox
            resources.ApplyResources(this.TextContentBox, "TextContentBox");
            this.TextContentBox.Name = "TextContentBox";
            this.TextContentBox.TextChanged += new System.EventHandler(this.OnTextContentChanged);
            // valueLabel1
            resources.ApplyResources(this.valueLabel1, "valueLabel1");
            this.valueLabel1.Name = "valueLabel1";
            // optionsGroup2
            this.optionsGroup2.Controls.Add(this.TextInverseFlagBox);
            this.optionsGroup2.Controls.Add(this.TextDoubleFlagBox);
            resources.ApplyResources(this.optionsGroup2, "optionsGroup2");
            this.optionsGroup2.Name = "optionsGroup2";
            this.optionsGroup2.TabStop = false;
            // TextInverseFlagBox
            resources.ApplyResources(this.TextInverseFlagBox, "TextInverseFlagBox");
            this.TextInverseFlagBox.Name = "TextInverseFlagBox";
            this.TextInverseFlagBox.UseVisualStyleBackColor = true;
            this.TextInverseFlagBox.Click += new System.EventHandler(this.OnTextInverseFlagChanged);
            // TextDoubleFlagBox
            resources.ApplyResources(this.TextDoubleFlagBox, "TextDoubleFlagBox");
            this.TextDoubleFlagBox.Name = "TextDoubleFlagBox";
            this.TextDoubleFlagBox.UseVisualStyleBackColor = true;
            this.TextDoubleFlagBox.Click += new System.EventHandler(this.OnTextDoubleFlagChanged);
            // optionsGroup3
            this.optionsGroup3.Controls.Add(this.valueLabel59);
            this.optionsGroup3.Controls.Add(this.valueLabel60);
            this.optionsGroup3.Controls.Add(this.valueLabel2);
            this.optionsGroup3.Controls.Add(this.valueLabel3);
            resources.ApplyResources(this.optionsGroup3, "optionsGroup3");
            this.optionsGroup3.Name = "optionsGroup3";
            this.optionsGroup3.TabStop = false;
            // valueLabel59
            resources.ApplyResources(this.valueLabel59, "valueLabel59");
            this.valueLabel59.Name = "valueLabel59";
            // valueLabel60
            resources.ApplyResources(this.valueLabel60, "valueLabel60");
            this.valueLabel60.Name = "valueLabel60";
            // valueLabel2
            resources.ApplyResources(this.valueLabel2, "valueLabel2");
            this.valueLabel2.Name = "valueLabel2";
            // valueLabel3
            resources.ApplyResources(this.valueLabel3, "valueLabel3");
            this.valueLabel3.Name = "valueLabel3";
            // TabPageVarText
            this.TabPageVarText.Controls.Add(this.optionsGroup46);
            this.TabPageVarText.Controls.Add(this.optionsGroup4);
            this.TabPageVarText.Controls.Add(this.optionsGroup5);
            this.TabPageVarText.Controls.Add(this.optionsGroup6);
            this.TabPageVarText.Controls.Add(this.optionsGroup45);
            resources.ApplyResources(this.TabPageVarText, "TabPageVarText");
            this.TabPageVarText.Name = "TabPageVarText";
            this.TabPageVarText.UseVisualStyleBackColor = true;
            // optionsGroup46
            this.optionsGroup46.Controls.Add(this.VarHiddenWhenUseVoiceBox);
            this.optionsGroup46.Controls.Add(this.VarVoicerWomanRadio);
            this.optionsGroup46.Controls.Add(this.VarVoicerManRadio);
            this.optionsGroup46.Controls.Add(this.VarUseUnitVoiceBox);
            resources.ApplyResources(this.optionsGroup46, "optionsGroup46");
            this.optionsGroup46.Name = "optionsGroup46";
            this.optionsGroup46.TabStop = false;
            // VarHiddenWhenUseVoiceBox
            resources.ApplyResources(this.VarHiddenWhenUseVoiceBox, "VarHiddenWhenUseVoiceBox");
            this.VarHiddenWhenUseVoiceBox.Name = "VarHiddenWhenUseVoiceBox";
            this.VarHiddenWhenUseVoiceBox.UseVisualStyleBackColor = true;
            this.VarHiddenWhenUseVoiceBox.Click += new System.EventHandler(this.OnVarHiddenWhenUseVoiceChanged);
            // VarVoicerWomanRadio
            resources.ApplyResources(this.VarVoicerWomanRadio, "VarVoicerWomanRadio");
            this.VarVoicerWomanRadio.Name = "VarVoicerWomanRadio";
            this.VarVoicerWomanRadio.TabStop = true;
            this.VarVoicerWomanRadio.UseVisualStyleBackColor = true;
            this.VarVoicerWomanRadio.Click += new System.EventHandler(this.OnVarVoicerWomanChecked);
            // VarVoicerManRadio
            resources.ApplyResources(this.VarVoicerManRadio, "VarVoicerManRadio");
            this.VarVoicerManRadio.Name = "VarVoicerManRadio";
            this.VarVoicerManRadio.TabStop = true;
            this.VarVoicerManRadio.UseVisualStyleBackColor = true;
            this.VarVoicerManRadio.Click += new System.EventHandler(this.OnVarVoicerManChecked);
            // VarUseUnitVoiceBox
            resources.ApplyResources(this.VarUseUnitVoiceBox, "VarUseUnitVoiceBox");
            this.VarUseUnitVoiceBox.Name = "VarUseUnitVoiceBox";
            this.VarUseUnitVoiceBox.UseVisualStyleBackColor = true;
            this.VarUseUnitVoiceBox.Click += new System.EventHandler(this.OnVarUseUnitVoiceChanged);
            // optionsGroup4
            this.optionsGroup4.Controls.Add(this.DGVVarText);
            resources.ApplyResources(this.optionsGroup4, "optionsGroup4");
            this.optionsGroup4.Name = "optionsGroup4";
            this.optionsGroup4.TabStop = false;
            // DGVVarText
            this.DGVVarText.AllowUserToResizeColumns = false;
            this.DGVVarText.AllowUserToResizeRows = false;
            this.DGVVarText.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVVarText.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.DGVVarText.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVVarText.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.DGVVarText.ContextMenuStrip = this.gridContextMenu;
            resources.ApplyResources(this.DGVVarText, "DGVVarText");
            this.DGVVarText.MultiSelect = false;
            this.DGVVarText.Name = "DGVVarText";
            this.DGVVarText.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVVarText.RowTemplate.Height = 23;
            this.DGVVarText.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGVVarText.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnVarTextCellValueChanged);
            this.DGVVarText.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnVarTextCellValidating);
            this.DGVVarText.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.OnGridUserAddedRow);
            // gridColumn1
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.gridColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridColumn1.FillWeight = 16F;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // gridColumn2
            this.gridColumn2.FillWeight = 80F;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.MaxInputLength = 15;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // gridContextMenu
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridMenuItem});
            this.gridContextMenu.Name = "gridContextMenu";
            resources.ApplyResources(this.gridContextMenu, "gridContextMenu");
            this.gridContextMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnVarTextMouseDown);
            // gridMenuItem
            this.gridMenuItem.Name = "gridMenuItem";
            resources.ApplyResources(this.gridMenuItem, "gridMenuItem");
            // optionsGroup5
            this.optionsGroup5.Controls.Add(this.VarDecModeRadio);
            this.optionsGroup5.Controls.Add(this.VarHexModeRadio);
            this.optionsGroup5.Controls.Add(this.VarTextRegTypeComboBox);
            this.optionsGroup5.Controls.Add(this.VarTextRegNoNumUpDown);
            this.optionsGroup5.Controls.Add(this.VarTextRegStationNumUpDown);
            this.optionsGroup5.Controls.Add(this.valueLabel4);
            this.optionsGroup5.Controls.Add(this.valueLabel5);
            this.optionsGroup5.Controls.Add(this.VarTextRegStationLabel);
            resources.ApplyResources(this.optionsGroup5, "optionsGroup5");
            this.optionsGroup5.Name = "optionsGroup5";
            this.optionsGroup5.TabStop = false;
            // VarDecModeRadio
            resources.ApplyResources(this.VarDecModeRadio, "VarDecModeRadio");
            this.VarDecModeRadio.Name = "VarDecModeRadio";
            this.VarDecModeRadio.TabStop = true;
            this.VarDecModeRadio.UseVisualStyleBackColor = true;
            this.VarDecModeRadio.Click += new System.EventHandler(this.OnVarTextDecModeChecked);
            // VarHexModeRadio
            resources.ApplyResources(this.VarHexModeRadio, "VarHexModeRadio");
            this.VarHexModeRadio.Name = "VarHexModeRadio";
            this.VarHexModeRadio.TabStop = true;
            this.VarHexModeRadio.UseVisualStyleBackColor = true;
            this.VarHexModeRadio.Click += new System.EventHandler(this.OnVarTextHexModeChecked);
            // VarTextRegTypeComboBox
            this.VarTextRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarTextRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.VarTextRegTypeComboBox, "VarTextRegTypeComboBox");
            this.VarTextRegTypeComboBox.Name = "VarTextRegTypeComboBox";
            this.VarTextRegTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnVarTextRegTypeChanged);
            // VarTextRegNoNumUpDown
            resources.ApplyResources(this.VarTextRegNoNumUpDown, "VarTextRegNoNumUpDown");
            this.VarTextRegNoNumUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.VarTextRegNoNumUpDown.Name = "VarTextRegNoNumUpDown";
            this.VarTextRegNoNumUpDown.ValueChanged += new System.EventHandler(this.OnVarTextRegNoChanged);
            // VarTextRegStationNumUpDown
            resources.ApplyResources(this.VarTextRegStationNumUpDown, "VarTextRegStationNumUpDown");
            this.VarTextRegStationNumUpDown.Name = "VarTextRegStationNumUpDown";
            this.VarTextRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnVarTextStationChanged);
            // valueLabel4
            resources.ApplyResources(this.valueLabel4, "valueLabel4");
            this.valueLabel4.Name = "valueLabel4";
            // valueLabel5
            resources.ApplyResources(this.valueLabel5, "valueLabel5");
            this.valueLabel5.Name = "valueLabel5";
            // VarTextRegStationLabel
            resources.ApplyResources(this.VarTextRegStationLabel, "VarTextRegStationLabel");
            this.VarTextRegStationLabel.Name = "VarTextRegStationLabel";
            // optionsGroup6
            this.optionsGroup6.Controls.Add(this.VarInverseFlagBox);
            this.optionsGroup6.Controls.Add(this.VarDoubleFlagBox);
            resources.ApplyResources(this.optionsGroup6, "optionsGroup6");
            this.optionsGroup6.Name = "optionsGroup6";
            this.optionsGroup6.TabStop = false;
            // VarInverseFlagBox
            resources.ApplyResources(this.VarInverseFlagBox, "VarInverseFlagBox");
            this.VarInverseFlagBox.Name = "VarInverseFlagBox";
            this.VarInverseFlagBox.UseVisualStyleBackColor = true;
            this.VarInverseFlagBox.Click += new System.EventHandler(this.OnVarInverseFlagChanged);
            // VarDoubleFlagBox
            resources.ApplyResources(this.VarDoubleFlagBox, "VarDoubleFlagBox");
            this.VarDoubleFlagBox.Name = "VarDoubleFlagBox";
            this.VarDoubleFlagBox.UseVisualStyleBackColor = true;
            this.VarDoubleFlagBox.Click += new System.EventHandler(this.OnVarDoubleFlagChanged);
            // optionsGroup45
            this.optionsGroup45.Controls.Add(this.valueLabel61);
            this.optionsGroup45.Controls.Add(this.valueLabel62);
            this.optionsGroup45.Controls.Add(this.valueLabel57);
            this.optionsGroup45.Controls.Add(this.valueLabel58);
            resources.ApplyResources(this.optionsGroup45, "optionsGroup45");
            this.optionsGroup45.Name = "optionsGroup45";
            this.optionsGroup45.TabStop = false;
            // valueLabel61
            resources.ApplyResources(this.valueLabel61, "valueLabel61");
            this.valueLabel61.Name = "valueLabel61";
            // valueLabel62
            resources.ApplyResources(this.valueLabel62, "valueLabel62");
            this.valueLabel62.Name = "valueLabel62";
            // valueLabel57
            resources.ApplyResources(this.valueLabel57, "valueLabel57");
            this.valueLabel57.Name = "valueLabel57";
            // valueLabel58
            resources.ApplyResources(this.valueLabel58, "valueLabel58");
            this.valueLabel58.Name = "valueLabel58";
            // TabPageFontText
            this.TabPageFontText.Controls.Add(this.optionsGroup7);
            this.TabPageFontText.Controls.Add(this.optionsGroup8);
            this.TabPageFontText.Controls.Add(this.fontInfoGroup);
            resources.ApplyResources(this.TabPageFontText, "TabPageFontText");
            this.TabPageFontText.Name = "TabPageFontText";
            this.TabPageFontText.UseVisualStyleBackColor = true;
            // optionsGroup7
            this.optionsGroup7.Controls.Add(this.FontTextContentBox);
            this.optionsGroup7.Controls.Add(this.valueLabel6);
            resources.ApplyResources(this.optionsGroup7, "optionsGroup7");
            this.optionsGroup7.Name = "optionsGroup7";
            this.optionsGroup7.TabStop = false;
            // FontTextContentBox
            resources.ApplyResources(this.FontTextContentBox, "FontTextContentBox");
            this.FontTextContentBox.Name = "FontTextContentBox";
            this.FontTextContentBox.TextChanged += new System.EventHandler(this.OnFontTextContentChanged);
            // valueLabel6
            resources.ApplyResources(this.valueLabel6, "valueLabel6");
            this.valueLabel6.Name = "valueLabel6";
            // optionsGroup8
            this.optionsGroup8.Controls.Add(this.actionButton1);
            this.optionsGroup8.Controls.Add(this.FontInverseFlagBox);
            resources.ApplyResources(this.optionsGroup8, "optionsGroup8");
            this.optionsGroup8.Name = "optionsGroup8";
            this.optionsGroup8.TabStop = false;
            // actionButton1
            resources.ApplyResources(this.actionButton1, "actionButton1");
            this.actionButton1.Name = "actionButton1";
            this.actionButton1.UseVisualStyleBackColor = true;
            this.actionButton1.Click += new System.EventHandler(this.OnVarFontSelectClicked);
            // FontInverseFlagBox
            resources.ApplyResources(this.FontInverseFlagBox, "FontInverseFlagBox");
            this.FontInverseFlagBox.Name = "FontInverseFlagBox";
            this.FontInverseFlagBox.UseVisualStyleBackColor = true;
            this.FontInverseFlagBox.Click += new System.EventHandler(this.OnFontInverseFlagChanged);
            // fontInfoGroup
            this.fontInfoGroup.Controls.Add(this.valueLabel63);
            this.fontInfoGroup.Controls.Add(this.valueLabel64);
            this.fontInfoGroup.Controls.Add(this.valueLabel7);
            this.fontInfoGroup.Controls.Add(this.valueLabel8);
            resources.ApplyResources(this.fontInfoGroup, "fontInfoGroup");
            this.fontInfoGroup.Name = "fontInfoGroup";
            this.fontInfoGroup.TabStop = false;
            // valueLabel63
            resources.ApplyResources(this.valueLabel63, "valueLabel63");
            this.valueLabel63.Name = "valueLabel63";
            // valueLabel64
            resources.ApplyResources(this.valueLabel64, "valueLabel64");
            this.valueLabel64.Name = "valueLabel64";
            // valueLabel7
            resources.ApplyResources(this.valueLabel7, "valueLabel7");
            this.valueLabel7.Name = "valueLabel7";
            // valueLabel8
            resources.ApplyResources(this.valueLabel8, "valueLabel8");
            this.valueLabel8.Name = "valueLabel8";
            // TabPageVarFontText
            this.TabPageVarFontText.Controls.Add(this.optionsGroup47);
            this.TabPageVarFontText.Controls.Add(this.optionsGroup10);
            this.TabPageVarFontText.Controls.Add(this.optionsGroup11);
            this.TabPageVarFontText.Controls.Add(this.optionsGroup12);
            this.TabPageVarFontText.Controls.Add(this.optionsGroup13);
            resources.ApplyResources(this.TabPageVarFontText, "TabPageVarFontText");
            this.TabPageVarFontText.Name = "TabPageVarFontText";
            this.TabPageVarFontText.UseVisualStyleBackColor = true;
            // optionsGroup47
            this.optionsGroup47.Controls.Add(this.FontVoicerWomanRadio);
            this.optionsGroup47.Controls.Add(this.FontVoicerManRadio);
            this.optionsGroup47.Controls.Add(this.FontUseUnitVoiceBox);
            resources.ApplyResources(this.optionsGroup47, "optionsGroup47");
            this.optionsGroup47.Name = "optionsGroup47";
            this.optionsGroup47.TabStop = false;
            // FontVoicerWomanRadio
            resources.ApplyResources(this.FontVoicerWomanRadio, "FontVoicerWomanRadio");
            this.FontVoicerWomanRadio.Name = "FontVoicerWomanRadio";
            this.FontVoicerWomanRadio.TabStop = true;
            this.FontVoicerWomanRadio.UseVisualStyleBackColor = true;
            this.FontVoicerWomanRadio.Click += new System.EventHandler(this.OnVarFontVoicerWomanChecked);
            // FontVoicerManRadio
            resources.ApplyResources(this.FontVoicerManRadio, "FontVoicerManRadio");
            this.FontVoicerManRadio.Name = "FontVoicerManRadio";
            this.FontVoicerManRadio.TabStop = true;
            this.FontVoicerManRadio.UseVisualStyleBackColor = true;
            this.FontVoicerManRadio.Click += new System.EventHandler(this.OnVarFontVoicerManChecked);
            // FontUseUnitVoiceBox
            resources.ApplyResources(this.FontUseUnitVoiceBox, "FontUseUnitVoiceBox");
            this.FontUseUnitVoiceBox.Name = "FontUseUnitVoiceBox";
            this.FontUseUnitVoiceBox.UseVisualStyleBackColor = true;
            this.FontUseUnitVoiceBox.Click += new System.EventHandler(this.OnVarFontUseUnitVoiceChanged);
            // optionsGroup10
            this.optionsGroup10.Controls.Add(this.DGVVarFontText);
            resources.ApplyResources(this.optionsGroup10, "optionsGroup10");
            this.optionsGroup10.Name = "optionsGroup10";
            this.optionsGroup10.TabStop = false;
            // DGVVarFontText
            this.DGVVarFontText.AllowUserToResizeColumns = false;
            this.DGVVarFontText.AllowUserToResizeRows = false;
            this.DGVVarFontText.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVVarFontText.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.DGVVarFontText.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVVarFontText.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.DGVVarFontText.ContextMenuStrip = this.fontGridContextMenu;
            resources.ApplyResources(this.DGVVarFontText, "DGVVarFontText");
            this.DGVVarFontText.MultiSelect = false;
            this.DGVVarFontText.Name = "DGVVarFontText";
            this.DGVVarFontText.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVVarFontText.RowTemplate.Height = 23;
            this.DGVVarFontText.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGVVarFontText.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnVarFontCellValueChanged);
            this.DGVVarFontText.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnVarFontCellValidating);
            this.DGVVarFontText.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.OnGridUserAddedRow);
            // gridColumn3
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridColumn3.FillWeight = 15F;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // gridColumn4
            this.gridColumn4.FillWeight = 85F;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.MaxInputLength = 12;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // fontGridContextMenu
            this.fontGridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontGridMenuItem});
            this.fontGridContextMenu.Name = "fontGridContextMenu";
            resources.ApplyResources(this.fontGridContextMenu, "fontGridContextMenu");
            this.fontGridContextMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnVarFontMouseDown);
            // fontGridMenuItem
            this.fontGridMenuItem.Name = "fontGridMenuItem";
            resources.ApplyResources(this.fontGridMenuItem, "fontGridMenuItem");
            // optionsGroup11
            this.optionsGroup11.Controls.Add(this.valueLabel14);
            this.optionsGroup11.Controls.Add(this.VarFontTextRegTypeComboBox);
            this.optionsGroup11.Controls.Add(this.VarFontRegNoNumUpDown);
            this.optionsGroup11.Controls.Add(this.VarFontTextRegStationNumUpDown);
            this.optionsGroup11.Controls.Add(this.VarFontHexModeRadio);
            this.optionsGroup11.Controls.Add(this.VarFontDecModeRadio);
            this.optionsGroup11.Controls.Add(this.valueLabel15);
            this.optionsGroup11.Controls.Add(this.VarFontTextRegStationLabel);
            resources.ApplyResources(this.optionsGroup11, "optionsGroup11");
            this.optionsGroup11.Name = "optionsGroup11";
            this.optionsGroup11.TabStop = false;
            // valueLabel14
            resources.ApplyResources(this.valueLabel14, "valueLabel14");
            this.valueLabel14.Name = "valueLabel14";
            // VarFontTextRegTypeComboBox
            this.VarFontTextRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarFontTextRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.VarFontTextRegTypeComboBox, "VarFontTextRegTypeComboBox");
            this.VarFontTextRegTypeComboBox.Name = "VarFontTextRegTypeComboBox";
            this.VarFontTextRegTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnVarFontRegTypeChanged);
            // VarFontRegNoNumUpDown
            resources.ApplyResources(this.VarFontRegNoNumUpDown, "VarFontRegNoNumUpDown");
            this.VarFontRegNoNumUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.VarFontRegNoNumUpDown.Name = "VarFontRegNoNumUpDown";
            this.VarFontRegNoNumUpDown.ValueChanged += new System.EventHandler(this.OnVarFontRegNoChanged);
            // VarFontTextRegStationNumUpDown
            resources.ApplyResources(this.VarFontTextRegStationNumUpDown, "VarFontTextRegStationNumUpDown");
            this.VarFontTextRegStationNumUpDown.Name = "VarFontTextRegStationNumUpDown";
            this.VarFontTextRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnVarFontStationChanged);
            // VarFontHexModeRadio
            resources.ApplyResources(this.VarFontHexModeRadio, "VarFontHexModeRadio");
            this.VarFontHexModeRadio.Name = "VarFontHexModeRadio";
            this.VarFontHexModeRadio.TabStop = true;
            this.VarFontHexModeRadio.UseVisualStyleBackColor = true;
            this.VarFontHexModeRadio.Click += new System.EventHandler(this.OnVarFontHexModeChecked);
            // VarFontDecModeRadio
            resources.ApplyResources(this.VarFontDecModeRadio, "VarFontDecModeRadio");
            this.VarFontDecModeRadio.Name = "VarFontDecModeRadio";
            this.VarFontDecModeRadio.TabStop = true;
            this.VarFontDecModeRadio.UseVisualStyleBackColor = true;
            this.VarFontDecModeRadio.Click += new System.EventHandler(this.OnVarFontDecModeChecked);
            // valueLabel15
            resources.ApplyResources(this.valueLabel15, "valueLabel15");
            this.valueLabel15.Name = "valueLabel15";
            // VarFontTextRegStationLabel
            resources.ApplyResources(this.VarFontTextRegStationLabel, "VarFontTextRegStationLabel");
            this.VarFontTextRegStationLabel.Name = "VarFontTextRegStationLabel";
            // optionsGroup12
            this.optionsGroup12.Controls.Add(this.actionButton2);
            this.optionsGroup12.Controls.Add(this.VarFontInverseFlagBox);
            resources.ApplyResources(this.optionsGroup12, "optionsGroup12");
            this.optionsGroup12.Name = "optionsGroup12";
            this.optionsGroup12.TabStop = false;
            // actionButton2
            resources.ApplyResources(this.actionButton2, "actionButton2");
            this.actionButton2.Name = "actionButton2";
            this.actionButton2.UseVisualStyleBackColor = true;
            this.actionButton2.Click += new System.EventHandler(this.OnVarFontSelectClicked);
            // VarFontInverseFlagBox
            resources.ApplyResources(this.VarFontInverseFlagBox, "VarFontInverseFlagBox");
            this.VarFontInverseFlagBox.Name = "VarFontInverseFlagBox";
            this.VarFontInverseFlagBox.UseVisualStyleBackColor = true;
            this.VarFontInverseFlagBox.Click += new System.EventHandler(this.OnVarFontInverseFlagChanged);
            // optionsGroup13
            this.optionsGroup13.Controls.Add(this.valueLabel65);
            this.optionsGroup13.Controls.Add(this.valueLabel66);
            this.optionsGroup13.Controls.Add(this.valueLabel12);
            this.optionsGroup13.Controls.Add(this.valueLabel13);
            resources.ApplyResources(this.optionsGroup13, "optionsGroup13");
            this.optionsGroup13.Name = "optionsGroup13";
            this.optionsGroup13.TabStop = false;
            // valueLabel65
            resources.ApplyResources(this.valueLabel65, "valueLabel65");
            this.valueLabel65.Name = "valueLabel65";
            // valueLabel66
            resources.ApplyResources(this.valueLabel66, "valueLabel66");
            this.valueLabel66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.valueLabel66.Name = "valueLabel66";
            // valueLabel12
            resources.ApplyResources(this.valueLabel12, "valueLabel12");
            this.valueLabel12.Name = "valueLabel12";
            // valueLabel13
            resources.ApplyResources(this.valueLabel13, "valueLabel13");
            this.valueLabel13.Name = "valueLabel13";
            // TabPageASCIIText
            this.TabPageASCIIText.Controls.Add(this.optionsGroup14);
            this.TabPageASCIIText.Controls.Add(this.optionsGroup15);
            this.TabPageASCIIText.Controls.Add(this.optionsGroup16);
            this.TabPageASCIIText.Controls.Add(this.optionsGroup17);
            resources.ApplyResources(this.TabPageASCIIText, "TabPageASCIIText");
            this.TabPageASCIIText.Name = "TabPageASCIIText";
            this.TabPageASCIIText.UseVisualStyleBackColor = true;
            // optionsGroup14
            this.optionsGroup14.Controls.Add(this.valueLabel18);
            this.optionsGroup14.Controls.Add(this.CharNumUpDown);
            resources.ApplyResources(this.optionsGroup14, "optionsGroup14");
            this.optionsGroup14.Name = "optionsGroup14";
            this.optionsGroup14.TabStop = false;
            // valueLabel18
            resources.ApplyResources(this.valueLabel18, "valueLabel18");
            this.valueLabel18.Name = "valueLabel18";
            // CharNumUpDown
            resources.ApplyResources(this.CharNumUpDown, "CharNumUpDown");
            this.CharNumUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.CharNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CharNumUpDown.Name = "CharNumUpDown";
            this.CharNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CharNumUpDown.ValueChanged += new System.EventHandler(this.OnCharNumChanged);
            // optionsGroup15
            this.optionsGroup15.Controls.Add(this.ASCIITextRegNumLabel);
            this.optionsGroup15.Controls.Add(this.ASCIITextRegTypeComboBox);
            this.optionsGroup15.Controls.Add(this.ASCIITextRegNumNumUpDown);
            this.optionsGroup15.Controls.Add(this.AsciiRegNoNumUpDown);
            this.optionsGroup15.Controls.Add(this.ASCIITextRegStationNumUpDown);
            this.optionsGroup15.Controls.Add(this.valueLabel19);
            this.optionsGroup15.Controls.Add(this.ASCIITextRegStationLabel);
            resources.ApplyResources(this.optionsGroup15, "optionsGroup15");
            this.optionsGroup15.Name = "optionsGroup15";
            this.optionsGroup15.TabStop = false;
            // ASCIITextRegNumLabel
            resources.ApplyResources(this.ASCIITextRegNumLabel, "ASCIITextRegNumLabel");
            this.ASCIITextRegNumLabel.Name = "ASCIITextRegNumLabel";
            // ASCIITextRegTypeComboBox
            this.ASCIITextRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ASCIITextRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ASCIITextRegTypeComboBox, "ASCIITextRegTypeComboBox");
            this.ASCIITextRegTypeComboBox.Name = "ASCIITextRegTypeComboBox";
            this.ASCIITextRegTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAsciiRegTypeChanged);
            // ASCIITextRegNumNumUpDown
            resources.ApplyResources(this.ASCIITextRegNumNumUpDown, "ASCIITextRegNumNumUpDown");
            this.ASCIITextRegNumNumUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ASCIITextRegNumNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ASCIITextRegNumNumUpDown.Name = "ASCIITextRegNumNumUpDown";
            this.ASCIITextRegNumNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ASCIITextRegNumNumUpDown.ValueChanged += new System.EventHandler(this.OnAsciiRegNumChanged);
            // AsciiRegNoNumUpDown
            resources.ApplyResources(this.AsciiRegNoNumUpDown, "AsciiRegNoNumUpDown");
            this.AsciiRegNoNumUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AsciiRegNoNumUpDown.Name = "AsciiRegNoNumUpDown";
            this.AsciiRegNoNumUpDown.ValueChanged += new System.EventHandler(this.OnAsciiRegNoChanged);
            // ASCIITextRegStationNumUpDown
            resources.ApplyResources(this.ASCIITextRegStationNumUpDown, "ASCIITextRegStationNumUpDown");
            this.ASCIITextRegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ASCIITextRegStationNumUpDown.Name = "ASCIITextRegStationNumUpDown";
            this.ASCIITextRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnAsciiStationChanged);
            // valueLabel19
            resources.ApplyResources(this.valueLabel19, "valueLabel19");
            this.valueLabel19.Name = "valueLabel19";
            // ASCIITextRegStationLabel
            resources.ApplyResources(this.ASCIITextRegStationLabel, "ASCIITextRegStationLabel");
            this.ASCIITextRegStationLabel.Name = "ASCIITextRegStationLabel";
            // optionsGroup16
            this.optionsGroup16.Controls.Add(this.AsciiInverseFlagBox);
            this.optionsGroup16.Controls.Add(this.AsciiDoubleFlagBox);
            resources.ApplyResources(this.optionsGroup16, "optionsGroup16");
            this.optionsGroup16.Name = "optionsGroup16";
            this.optionsGroup16.TabStop = false;
            // AsciiInverseFlagBox
            resources.ApplyResources(this.AsciiInverseFlagBox, "AsciiInverseFlagBox");
            this.AsciiInverseFlagBox.Name = "AsciiInverseFlagBox";
            this.AsciiInverseFlagBox.UseVisualStyleBackColor = true;
            this.AsciiInverseFlagBox.Click += new System.EventHandler(this.OnAsciiInverseFlagChanged);
            // AsciiDoubleFlagBox
            resources.ApplyResources(this.AsciiDoubleFlagBox, "AsciiDoubleFlagBox");
            this.AsciiDoubleFlagBox.Name = "AsciiDoubleFlagBox";
            this.AsciiDoubleFlagBox.UseVisualStyleBackColor = true;
            this.AsciiDoubleFlagBox.Click += new System.EventHandler(this.OnAsciiDoubleFlagChanged);
            // optionsGroup17
            this.optionsGroup17.Controls.Add(this.valueLabel67);
            this.optionsGroup17.Controls.Add(this.valueLabel68);
            this.optionsGroup17.Controls.Add(this.valueLabel16);
            this.optionsGroup17.Controls.Add(this.valueLabel17);
            resources.ApplyResources(this.optionsGroup17, "optionsGroup17");
            this.optionsGroup17.Name = "optionsGroup17";
            this.optionsGroup17.TabStop = false;
            // valueLabel67
            resources.ApplyResources(this.valueLabel67, "valueLabel67");
            this.valueLabel67.Name = "valueLabel67";
            // valueLabel68
            resources.ApplyResources(this.valueLabel68, "valueLabel68");
            this.valueLabel68.Name = "valueLabel68";
            // valueLabel16
            resources.ApplyResources(this.valueLabel16, "valueLabel16");
            this.valueLabel16.Name = "valueLabel16";
            // valueLabel17
            resources.ApplyResources(this.valueLabel17, "valueLabel17");
            this.valueLabel17.Name = "valueLabel17";
            // attrTabPage6
            this.attrTabPage6.Controls.Add(this.optionsGroup48);
            this.attrTabPage6.Controls.Add(this.optionsGroup49);
            this.attrTabPage6.Controls.Add(this.optionsGroup50);
            this.attrTabPage6.Controls.Add(this.optionsGroup51);
            this.attrTabPage6.Controls.Add(this.optionsGroup52);
            resources.ApplyResources(this.attrTabPage6, "attrTabPage6");
            this.attrTabPage6.Name = "attrTabPage6";
            this.attrTabPage6.UseVisualStyleBackColor = true;
            // optionsGroup48
            this.optionsGroup48.Controls.Add(this.LampHiddenWhenUseVoiceBox);
            this.optionsGroup48.Controls.Add(this.LampVoicerWomanRadio);
            this.optionsGroup48.Controls.Add(this.LampVoicerManRadio);
            this.optionsGroup48.Controls.Add(this.LampUseUnitVoiceBox);
            resources.ApplyResources(this.optionsGroup48, "optionsGroup48");
            this.optionsGroup48.Name = "optionsGroup48";
            this.optionsGroup48.TabStop = false;
            // LampHiddenWhenUseVoiceBox
            resources.ApplyResources(this.LampHiddenWhenUseVoiceBox, "LampHiddenWhenUseVoiceBox");
            this.LampHiddenWhenUseVoiceBox.Name = "LampHiddenWhenUseVoiceBox";
            this.LampHiddenWhenUseVoiceBox.UseVisualStyleBackColor = true;
            this.LampHiddenWhenUseVoiceBox.Click += new System.EventHandler(this.OnLampHiddenWhenUseVoiceChanged);
            // LampVoicerWomanRadio
            resources.ApplyResources(this.LampVoicerWomanRadio, "LampVoicerWomanRadio");
            this.LampVoicerWomanRadio.Name = "LampVoicerWomanRadio";
            this.LampVoicerWomanRadio.TabStop = true;
            this.LampVoicerWomanRadio.UseVisualStyleBackColor = true;
            this.LampVoicerWomanRadio.Click += new System.EventHandler(this.OnLampVoicerWomanChecked);
            // LampVoicerManRadio
            resources.ApplyResources(this.LampVoicerManRadio, "LampVoicerManRadio");
            this.LampVoicerManRadio.Name = "LampVoicerManRadio";
            this.LampVoicerManRadio.TabStop = true;
            this.LampVoicerManRadio.UseVisualStyleBackColor = true;
            this.LampVoicerManRadio.Click += new System.EventHandler(this.OnLampVoicerManChecked);
            // LampUseUnitVoiceBox
            resources.ApplyResources(this.LampUseUnitVoiceBox, "LampUseUnitVoiceBox");
            this.LampUseUnitVoiceBox.Name = "LampUseUnitVoiceBox";
            this.LampUseUnitVoiceBox.UseVisualStyleBackColor = true;
            this.LampUseUnitVoiceBox.Click += new System.EventHandler(this.OnLampUseUnitVoiceChanged);
            // optionsGroup49
            this.optionsGroup49.Controls.Add(this.enableCheckBox34);
            this.optionsGroup49.Controls.Add(this.valueLabel80);
            this.optionsGroup49.Controls.Add(this.valueLabel81);
            this.optionsGroup49.Controls.Add(this.valueTextBox4);
            this.optionsGroup49.Controls.Add(this.valueTextBox5);
            this.optionsGroup49.Controls.Add(this.modeRadio28);
            this.optionsGroup49.Controls.Add(this.modeRadio29);
            resources.ApplyResources(this.optionsGroup49, "optionsGroup49");
            this.optionsGroup49.Name = "optionsGroup49";
            this.optionsGroup49.TabStop = false;
            // enableCheckBox34
            resources.ApplyResources(this.enableCheckBox34, "enableCheckBox34");
            this.enableCheckBox34.Name = "enableCheckBox34";
            this.enableCheckBox34.UseVisualStyleBackColor = true;
            this.enableCheckBox34.Click += new System.EventHandler(this.OnUseLampTextChanged);
            // valueLabel80
            resources.ApplyResources(this.valueLabel80, "valueLabel80");
            this.valueLabel80.Name = "valueLabel80";
            // valueLabel81
            resources.ApplyResources(this.valueLabel81, "valueLabel81");
            this.valueLabel81.Name = "valueLabel81";
            // valueTextBox4
            resources.ApplyResources(this.valueTextBox4, "valueTextBox4");
            this.valueTextBox4.Name = "valueTextBox4";
            this.valueTextBox4.TextChanged += new System.EventHandler(this.OnLampOnTextChanged);
            // valueTextBox5
            resources.ApplyResources(this.valueTextBox5, "valueTextBox5");
            this.valueTextBox5.Name = "valueTextBox5";
            this.valueTextBox5.TextChanged += new System.EventHandler(this.OnLampOffTextChanged);
            // modeRadio28
            resources.ApplyResources(this.modeRadio28, "modeRadio28");
            this.modeRadio28.Name = "modeRadio28";
            this.modeRadio28.TabStop = true;
            this.modeRadio28.UseVisualStyleBackColor = true;
            this.modeRadio28.Click += new System.EventHandler(this.OnLampTypeSquareChecked);
            // modeRadio29
            resources.ApplyResources(this.modeRadio29, "modeRadio29");
            this.modeRadio29.Name = "modeRadio29";
            this.modeRadio29.TabStop = true;
            this.modeRadio29.UseVisualStyleBackColor = true;
            this.modeRadio29.Click += new System.EventHandler(this.OnLampTypeCircleChecked);
            // optionsGroup50
            this.optionsGroup50.Controls.Add(this.LampCoilNoComboBox);
            this.optionsGroup50.Controls.Add(this.lampCoilNoLabel);
            this.optionsGroup50.Controls.Add(this.LampCoilTypeComboBox);
            this.optionsGroup50.Controls.Add(this.countUpDown32);
            this.optionsGroup50.Controls.Add(this.LampCoilStationNumUpDown);
            this.optionsGroup50.Controls.Add(this.LampCoilStationLabel);
            resources.ApplyResources(this.optionsGroup50, "optionsGroup50");
            this.optionsGroup50.Name = "optionsGroup50";
            this.optionsGroup50.TabStop = false;
            // LampCoilNoComboBox
            this.LampCoilNoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LampCoilNoComboBox.FormattingEnabled = true;
            this.LampCoilNoComboBox.Items.AddRange(new object[] {
            resources.GetString("LampCoilNoComboBox.Items"),
            resources.GetString("LampCoilNoComboBox.Items1"),
            resources.GetString("LampCoilNoComboBox.Items2"),
            resources.GetString("LampCoilNoComboBox.Items3"),
            resources.GetString("LampCoilNoComboBox.Items4"),
            resources.GetString("LampCoilNoComboBox.Items5"),
            resources.GetString("LampCoilNoComboBox.Items6"),
            resources.GetString("LampCoilNoComboBox.Items7"),
            resources.GetString("LampCoilNoComboBox.Items8"),
            resources.GetString("LampCoilNoComboBox.Items9"),
            resources.GetString("LampCoilNoComboBox.Items10")});
            resources.ApplyResources(this.LampCoilNoComboBox, "LampCoilNoComboBox");
            this.LampCoilNoComboBox.Name = "LampCoilNoComboBox";
            this.LampCoilNoComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnLampCoilNoSelected);
            // lampCoilNoLabel
            resources.ApplyResources(this.lampCoilNoLabel, "lampCoilNoLabel");
            this.lampCoilNoLabel.Name = "lampCoilNoLabel";
            // LampCoilTypeComboBox
            this.LampCoilTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LampCoilTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.LampCoilTypeComboBox, "LampCoilTypeComboBox");
            this.LampCoilTypeComboBox.Name = "LampCoilTypeComboBox";
            this.LampCoilTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLampCoilTypeChanged);
            // countUpDown32
            resources.ApplyResources(this.countUpDown32, "countUpDown32");
            this.countUpDown32.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.countUpDown32.Name = "countUpDown32";
            this.countUpDown32.ValueChanged += new System.EventHandler(this.OnLampCoilNoChanged);
            // LampCoilStationNumUpDown
            resources.ApplyResources(this.LampCoilStationNumUpDown, "LampCoilStationNumUpDown");
            this.LampCoilStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LampCoilStationNumUpDown.Name = "LampCoilStationNumUpDown";
            this.LampCoilStationNumUpDown.ValueChanged += new System.EventHandler(this.OnLampCoilStationChanged);
            // LampCoilStationLabel
            resources.ApplyResources(this.LampCoilStationLabel, "LampCoilStationLabel");
            this.LampCoilStationLabel.Name = "LampCoilStationLabel";
            // optionsGroup51
            this.optionsGroup51.Controls.Add(this.LampDoubleFlagBox);
            resources.ApplyResources(this.optionsGroup51, "optionsGroup51");
            this.optionsGroup51.Name = "optionsGroup51";
            this.optionsGroup51.TabStop = false;
            // LampDoubleFlagBox
            resources.ApplyResources(this.LampDoubleFlagBox, "LampDoubleFlagBox");
            this.LampDoubleFlagBox.Name = "LampDoubleFlagBox";
            this.LampDoubleFlagBox.UseVisualStyleBackColor = true;
            this.LampDoubleFlagBox.Click += new System.EventHandler(this.OnLampDoubleFlagChanged);
            // optionsGroup52
            this.optionsGroup52.Controls.Add(this.lampYLabel);
            this.optionsGroup52.Controls.Add(this.lampXLabel);
            this.optionsGroup52.Controls.Add(this.valueLabel85);
            this.optionsGroup52.Controls.Add(this.valueLabel86);
            resources.ApplyResources(this.optionsGroup52, "optionsGroup52");
            this.optionsGroup52.Name = "optionsGroup52";
            this.optionsGroup52.TabStop = false;
            // lampYLabel
            resources.ApplyResources(this.lampYLabel, "lampYLabel");
            this.lampYLabel.Name = "lampYLabel";
            // lampXLabel
            resources.ApplyResources(this.lampXLabel, "lampXLabel");
            this.lampXLabel.Name = "lampXLabel";
            // valueLabel85
            resources.ApplyResources(this.valueLabel85, "valueLabel85");
            this.valueLabel85.Name = "valueLabel85";
            // valueLabel86
            resources.ApplyResources(this.valueLabel86, "valueLabel86");
            this.valueLabel86.Name = "valueLabel86";
            // attrTabPage1
            this.attrTabPage1.Controls.Add(this.optionsGroup18);
            this.attrTabPage1.Controls.Add(this.optionsGroup19);
            this.attrTabPage1.Controls.Add(this.optionsGroup20);
            this.attrTabPage1.Controls.Add(this.optionsGroup21);
            resources.ApplyResources(this.attrTabPage1, "attrTabPage1");
            this.attrTabPage1.Name = "attrTabPage1";
            this.attrTabPage1.UseVisualStyleBackColor = true;
            // optionsGroup18
            this.optionsGroup18.Controls.Add(this.decimalDigitsNumUpDown);
            this.optionsGroup18.Controls.Add(this.valueLabel25);
            this.optionsGroup18.Controls.Add(this.optionsGroup28);
            this.optionsGroup18.Controls.Add(this.floatOptionsGroup);
            this.optionsGroup18.Controls.Add(this.valueLabel26);
            this.optionsGroup18.Controls.Add(this.enableCheckBox17);
            this.optionsGroup18.Controls.Add(this.digitsNumUpDown);
            resources.ApplyResources(this.optionsGroup18, "optionsGroup18");
            this.optionsGroup18.Name = "optionsGroup18";
            this.optionsGroup18.TabStop = false;
            // decimalDigitsNumUpDown
            resources.ApplyResources(this.decimalDigitsNumUpDown, "decimalDigitsNumUpDown");
            this.decimalDigitsNumUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.decimalDigitsNumUpDown.Name = "decimalDigitsNumUpDown";
            this.decimalDigitsNumUpDown.ValueChanged += new System.EventHandler(this.OnDecimalDigitsNumChanged);
            // valueLabel25
            resources.ApplyResources(this.valueLabel25, "valueLabel25");
            this.valueLabel25.Name = "valueLabel25";
            // optionsGroup28
            this.optionsGroup28.Controls.Add(this.hexDisplayRadio);
            this.optionsGroup28.Controls.Add(this.modeRadio6);
            this.optionsGroup28.Controls.Add(this.enableCheckBox16);
            resources.ApplyResources(this.optionsGroup28, "optionsGroup28");
            this.optionsGroup28.Name = "optionsGroup28";
            this.optionsGroup28.TabStop = false;
            // hexDisplayRadio
            resources.ApplyResources(this.hexDisplayRadio, "hexDisplayRadio");
            this.hexDisplayRadio.Name = "hexDisplayRadio";
            this.hexDisplayRadio.TabStop = true;
            this.hexDisplayRadio.UseVisualStyleBackColor = true;
            this.hexDisplayRadio.Click += new System.EventHandler(this.OnHexDisplaySelected);
            // modeRadio6
            resources.ApplyResources(this.modeRadio6, "modeRadio6");
            this.modeRadio6.Name = "modeRadio6";
            this.modeRadio6.TabStop = true;
            this.modeRadio6.UseVisualStyleBackColor = true;
            this.modeRadio6.Click += new System.EventHandler(this.OnDecDisplaySelected);
            // enableCheckBox16
            resources.ApplyResources(this.enableCheckBox16, "enableCheckBox16");
            this.enableCheckBox16.Name = "enableCheckBox16";
            this.enableCheckBox16.UseVisualStyleBackColor = true;
            this.enableCheckBox16.Click += new System.EventHandler(this.OnSignedChanged);
            // floatOptionsGroup
            this.floatOptionsGroup.Controls.Add(this.enableCheckBox28);
            resources.ApplyResources(this.floatOptionsGroup, "floatOptionsGroup");
            this.floatOptionsGroup.Name = "floatOptionsGroup";
            this.floatOptionsGroup.TabStop = false;
            // enableCheckBox28
            resources.ApplyResources(this.enableCheckBox28, "enableCheckBox28");
            this.enableCheckBox28.Name = "enableCheckBox28";
            this.enableCheckBox28.UseVisualStyleBackColor = true;
            this.enableCheckBox28.Click += new System.EventHandler(this.OnFloatFlagChanged);
            // valueLabel26
            resources.ApplyResources(this.valueLabel26, "valueLabel26");
            this.valueLabel26.Name = "valueLabel26";
            // enableCheckBox17
            resources.ApplyResources(this.enableCheckBox17, "enableCheckBox17");
            this.enableCheckBox17.Name = "enableCheckBox17";
            this.enableCheckBox17.UseVisualStyleBackColor = true;
            this.enableCheckBox17.Click += new System.EventHandler(this.OnPrev0FlagChanged);
            // digitsNumUpDown
            resources.ApplyResources(this.digitsNumUpDown, "digitsNumUpDown");
            this.digitsNumUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.digitsNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitsNumUpDown.Name = "digitsNumUpDown";
            this.digitsNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitsNumUpDown.ValueChanged += new System.EventHandler(this.OnDigitsNumChanged);
            // optionsGroup19
            this.optionsGroup19.Controls.Add(this.valueLabel23);
            this.optionsGroup19.Controls.Add(this.valueLabel24);
            this.optionsGroup19.Controls.Add(this.enableCheckBox13);
            this.optionsGroup19.Controls.Add(this.countUpDown8);
            this.optionsGroup19.Controls.Add(this.countUpDown9);
            this.optionsGroup19.Controls.Add(this.enableCheckBox14);
            this.optionsGroup19.Controls.Add(this.enableCheckBox15);
            this.optionsGroup19.Controls.Add(this.RegNumNumUpDown);
            this.optionsGroup19.Controls.Add(this.RegNumLabel);
            this.optionsGroup19.Controls.Add(this.countUpDown7);
            this.optionsGroup19.Controls.Add(this.RegTypeComboBox);
            this.optionsGroup19.Controls.Add(this.valueLabel22);
            this.optionsGroup19.Controls.Add(this.RegStationNumUpDown);
            this.optionsGroup19.Controls.Add(this.RegStationLabel);
            resources.ApplyResources(this.optionsGroup19, "optionsGroup19");
            this.optionsGroup19.Name = "optionsGroup19";
            this.optionsGroup19.TabStop = false;
            // valueLabel23
            resources.ApplyResources(this.valueLabel23, "valueLabel23");
            this.valueLabel23.Name = "valueLabel23";
            // valueLabel24
            resources.ApplyResources(this.valueLabel24, "valueLabel24");
            this.valueLabel24.Name = "valueLabel24";
            // enableCheckBox13
            resources.ApplyResources(this.enableCheckBox13, "enableCheckBox13");
            this.enableCheckBox13.Name = "enableCheckBox13";
            this.enableCheckBox13.UseVisualStyleBackColor = true;
            this.enableCheckBox13.Click += new System.EventHandler(this.OnUseLimitationChanged);
            // countUpDown8
            resources.ApplyResources(this.countUpDown8, "countUpDown8");
            this.countUpDown8.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown8.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown8.Name = "countUpDown8";
            this.countUpDown8.ValueChanged += new System.EventHandler(this.OnMinLimitationChanged);
            // countUpDown9
            resources.ApplyResources(this.countUpDown9, "countUpDown9");
            this.countUpDown9.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown9.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown9.Name = "countUpDown9";
            this.countUpDown9.ValueChanged += new System.EventHandler(this.OnMaxLimitationChanged);
            // enableCheckBox14
            resources.ApplyResources(this.enableCheckBox14, "enableCheckBox14");
            this.enableCheckBox14.Name = "enableCheckBox14";
            this.enableCheckBox14.UseVisualStyleBackColor = true;
            this.enableCheckBox14.Click += new System.EventHandler(this.OnEncryptChanged);
            // enableCheckBox15
            resources.ApplyResources(this.enableCheckBox15, "enableCheckBox15");
            this.enableCheckBox15.Name = "enableCheckBox15";
            this.enableCheckBox15.UseVisualStyleBackColor = true;
            this.enableCheckBox15.Click += new System.EventHandler(this.OnCanSetChanged);
            // RegNumNumUpDown
            resources.ApplyResources(this.RegNumNumUpDown, "RegNumNumUpDown");
            this.RegNumNumUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.RegNumNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RegNumNumUpDown.Name = "RegNumNumUpDown";
            this.RegNumNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RegNumNumUpDown.ValueChanged += new System.EventHandler(this.OnRegNumChanged);
            // RegNumLabel
            resources.ApplyResources(this.RegNumLabel, "RegNumLabel");
            this.RegNumLabel.Name = "RegNumLabel";
            // countUpDown7
            resources.ApplyResources(this.countUpDown7, "countUpDown7");
            this.countUpDown7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.countUpDown7.Name = "countUpDown7";
            this.countUpDown7.ValueChanged += new System.EventHandler(this.OnRegNoChanged);
            // RegTypeComboBox
            this.RegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.RegTypeComboBox, "RegTypeComboBox");
            this.RegTypeComboBox.Name = "RegTypeComboBox";
            this.RegTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnRegTypeChanged);
            // valueLabel22
            resources.ApplyResources(this.valueLabel22, "valueLabel22");
            this.valueLabel22.Name = "valueLabel22";
            // RegStationNumUpDown
            resources.ApplyResources(this.RegStationNumUpDown, "RegStationNumUpDown");
            this.RegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.RegStationNumUpDown.Name = "RegStationNumUpDown";
            this.RegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnRegStationChanged);
            // RegStationLabel
            resources.ApplyResources(this.RegStationLabel, "RegStationLabel");
            this.RegStationLabel.Name = "RegStationLabel";
            // optionsGroup20
            this.optionsGroup20.Controls.Add(this.enableCheckBox11);
            this.optionsGroup20.Controls.Add(this.doubleFlagCheckBox);
            resources.ApplyResources(this.optionsGroup20, "optionsGroup20");
            this.optionsGroup20.Name = "optionsGroup20";
            this.optionsGroup20.TabStop = false;
            // enableCheckBox11
            resources.ApplyResources(this.enableCheckBox11, "enableCheckBox11");
            this.enableCheckBox11.Name = "enableCheckBox11";
            this.enableCheckBox11.UseVisualStyleBackColor = true;
            this.enableCheckBox11.Click += new System.EventHandler(this.OnRegInverseFlagChanged);
            // doubleFlagCheckBox
            resources.ApplyResources(this.doubleFlagCheckBox, "doubleFlagCheckBox");
            this.doubleFlagCheckBox.Name = "doubleFlagCheckBox";
            this.doubleFlagCheckBox.UseVisualStyleBackColor = true;
            this.doubleFlagCheckBox.Click += new System.EventHandler(this.OnRegDoubleFlagChanged);
            // optionsGroup21
            this.optionsGroup21.Controls.Add(this.valueLabel69);
            this.optionsGroup21.Controls.Add(this.valueLabel70);
            this.optionsGroup21.Controls.Add(this.valueLabel20);
            this.optionsGroup21.Controls.Add(this.valueLabel21);
            resources.ApplyResources(this.optionsGroup21, "optionsGroup21");
            this.optionsGroup21.Name = "optionsGroup21";
            this.optionsGroup21.TabStop = false;
            // valueLabel69
            resources.ApplyResources(this.valueLabel69, "valueLabel69");
            this.valueLabel69.Name = "valueLabel69";
            // valueLabel70
            resources.ApplyResources(this.valueLabel70, "valueLabel70");
            this.valueLabel70.Name = "valueLabel70";
            // valueLabel20
            resources.ApplyResources(this.valueLabel20, "valueLabel20");
            this.valueLabel20.Name = "valueLabel20";
            // valueLabel21
            resources.ApplyResources(this.valueLabel21, "valueLabel21");
            this.valueLabel21.Name = "valueLabel21";
            // attrTabPage2
            this.attrTabPage2.Controls.Add(this.optionsGroup22);
            this.attrTabPage2.Controls.Add(this.optionsGroup23);
            this.attrTabPage2.Controls.Add(this.optionsGroup24);
            this.attrTabPage2.Controls.Add(this.optionsGroup25);
            resources.ApplyResources(this.attrTabPage2, "attrTabPage2");
            this.attrTabPage2.Name = "attrTabPage2";
            this.attrTabPage2.UseVisualStyleBackColor = true;
            // optionsGroup22
            this.optionsGroup22.Controls.Add(this.countUpDown17);
            this.optionsGroup22.Controls.Add(this.optionsGroup27);
            this.optionsGroup22.Controls.Add(this.valueLabel27);
            this.optionsGroup22.Controls.Add(this.optionsGroup26);
            this.optionsGroup22.Controls.Add(this.valueComboBox1);
            this.optionsGroup22.Controls.Add(this.countUpDown14);
            this.optionsGroup22.Controls.Add(this.countUpDown15);
            this.optionsGroup22.Controls.Add(this.valueLabel33);
            this.optionsGroup22.Controls.Add(this.valueLabel34);
            this.optionsGroup22.Controls.Add(this.valueLabel35);
            resources.ApplyResources(this.optionsGroup22, "optionsGroup22");
            this.optionsGroup22.Name = "optionsGroup22";
            this.optionsGroup22.TabStop = false;
            // countUpDown17
            resources.ApplyResources(this.countUpDown17, "countUpDown17");
            this.countUpDown17.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.countUpDown17.Name = "countUpDown17";
            this.countUpDown17.ValueChanged += new System.EventHandler(this.OnBarDecimalDigitsChanged);
            // optionsGroup27
            this.optionsGroup27.Controls.Add(this.modeRadio8);
            this.optionsGroup27.Controls.Add(this.enableCheckBox18);
            this.optionsGroup27.Controls.Add(this.modeRadio7);
            resources.ApplyResources(this.optionsGroup27, "optionsGroup27");
            this.optionsGroup27.Name = "optionsGroup27";
            this.optionsGroup27.TabStop = false;
            // modeRadio8
            resources.ApplyResources(this.modeRadio8, "modeRadio8");
            this.modeRadio8.Name = "modeRadio8";
            this.modeRadio8.TabStop = true;
            this.modeRadio8.UseVisualStyleBackColor = true;
            this.modeRadio8.Click += new System.EventHandler(this.OnBarDecDisplaySelected);
            // enableCheckBox18
            resources.ApplyResources(this.enableCheckBox18, "enableCheckBox18");
            this.enableCheckBox18.Name = "enableCheckBox18";
            this.enableCheckBox18.UseVisualStyleBackColor = true;
            this.enableCheckBox18.Click += new System.EventHandler(this.OnBarUnSignedChanged);
            // modeRadio7
            resources.ApplyResources(this.modeRadio7, "modeRadio7");
            this.modeRadio7.Name = "modeRadio7";
            this.modeRadio7.TabStop = true;
            this.modeRadio7.UseVisualStyleBackColor = true;
            this.modeRadio7.Click += new System.EventHandler(this.OnBarHexDisplaySelected);
            // valueLabel27
            resources.ApplyResources(this.valueLabel27, "valueLabel27");
            this.valueLabel27.Name = "valueLabel27";
            // optionsGroup26
            this.optionsGroup26.Controls.Add(this.enableCheckBox29);
            resources.ApplyResources(this.optionsGroup26, "optionsGroup26");
            this.optionsGroup26.Name = "optionsGroup26";
            this.optionsGroup26.TabStop = false;
            // enableCheckBox29
            resources.ApplyResources(this.enableCheckBox29, "enableCheckBox29");
            this.enableCheckBox29.Name = "enableCheckBox29";
            this.enableCheckBox29.UseVisualStyleBackColor = true;
            this.enableCheckBox29.Click += new System.EventHandler(this.OnBarFloatFlagChanged);
            // valueComboBox1
            this.valueComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueComboBox1.FormattingEnabled = true;
            this.valueComboBox1.Items.AddRange(new object[] {
            resources.GetString("valueComboBox1.Items"),
            resources.GetString("valueComboBox1.Items1"),
            resources.GetString("valueComboBox1.Items2"),
            resources.GetString("valueComboBox1.Items3")});
            resources.ApplyResources(this.valueComboBox1, "valueComboBox1");
            this.valueComboBox1.Name = "valueComboBox1";
            this.valueComboBox1.SelectionChangeCommitted += new System.EventHandler(this.OnBarDirectionChanged);
            // countUpDown14
            resources.ApplyResources(this.countUpDown14, "countUpDown14");
            this.countUpDown14.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown14.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown14.Name = "countUpDown14";
            this.countUpDown14.ValueChanged += new System.EventHandler(this.OnZeroValueChanged);
            // countUpDown15
            resources.ApplyResources(this.countUpDown15, "countUpDown15");
            this.countUpDown15.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown15.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown15.Name = "countUpDown15";
            this.countUpDown15.ValueChanged += new System.EventHandler(this.OnFullValueChanged);
            // valueLabel33
            resources.ApplyResources(this.valueLabel33, "valueLabel33");
            this.valueLabel33.Name = "valueLabel33";
            // valueLabel34
            resources.ApplyResources(this.valueLabel34, "valueLabel34");
            this.valueLabel34.Name = "valueLabel34";
            // valueLabel35
            resources.ApplyResources(this.valueLabel35, "valueLabel35");
            this.valueLabel35.Name = "valueLabel35";
            // optionsGroup23
            this.optionsGroup23.Controls.Add(this.BarRegNumNumUpDown);
            this.optionsGroup23.Controls.Add(this.countUpDown16);
            this.optionsGroup23.Controls.Add(this.BarRegStationNumUpDown);
            this.optionsGroup23.Controls.Add(this.BarRegTypeComboBox);
            this.optionsGroup23.Controls.Add(this.BarRegNumLabel);
            this.optionsGroup23.Controls.Add(this.valueLabel28);
            this.optionsGroup23.Controls.Add(this.BarRegStationLabel);
            resources.ApplyResources(this.optionsGroup23, "optionsGroup23");
            this.optionsGroup23.Name = "optionsGroup23";
            this.optionsGroup23.TabStop = false;
            // BarRegNumNumUpDown
            resources.ApplyResources(this.BarRegNumNumUpDown, "BarRegNumNumUpDown");
            this.BarRegNumNumUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.BarRegNumNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BarRegNumNumUpDown.Name = "BarRegNumNumUpDown";
            this.BarRegNumNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BarRegNumNumUpDown.ValueChanged += new System.EventHandler(this.OnBarRegNumChanged);
            // countUpDown16
            resources.ApplyResources(this.countUpDown16, "countUpDown16");
            this.countUpDown16.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.countUpDown16.Name = "countUpDown16";
            this.countUpDown16.ValueChanged += new System.EventHandler(this.OnBarRegNoChanged);
            // BarRegStationNumUpDown
            resources.ApplyResources(this.BarRegStationNumUpDown, "BarRegStationNumUpDown");
            this.BarRegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BarRegStationNumUpDown.Name = "BarRegStationNumUpDown";
            this.BarRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnBarRegStationChanged);
            // BarRegTypeComboBox
            this.BarRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.BarRegTypeComboBox, "BarRegTypeComboBox");
            this.BarRegTypeComboBox.Name = "BarRegTypeComboBox";
            this.BarRegTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBarRegTypeChanged);
            // BarRegNumLabel
            resources.ApplyResources(this.BarRegNumLabel, "BarRegNumLabel");
            this.BarRegNumLabel.Name = "BarRegNumLabel";
            // valueLabel28
            resources.ApplyResources(this.valueLabel28, "valueLabel28");
            this.valueLabel28.Name = "valueLabel28";
            // BarRegStationLabel
            resources.ApplyResources(this.BarRegStationLabel, "BarRegStationLabel");
            this.BarRegStationLabel.Name = "BarRegStationLabel";
            // optionsGroup24
            this.optionsGroup24.Controls.Add(this.countUpDown12);
            this.optionsGroup24.Controls.Add(this.countUpDown13);
            this.optionsGroup24.Controls.Add(this.valueLabel29);
            this.optionsGroup24.Controls.Add(this.valueLabel30);
            resources.ApplyResources(this.optionsGroup24, "optionsGroup24");
            this.optionsGroup24.Name = "optionsGroup24";
            this.optionsGroup24.TabStop = false;
            // countUpDown12
            resources.ApplyResources(this.countUpDown12, "countUpDown12");
            this.countUpDown12.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.countUpDown12.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown12.Name = "countUpDown12";
            this.countUpDown12.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.countUpDown12.ValueChanged += new System.EventHandler(this.OnBarHeightChanged);
            // countUpDown13
            resources.ApplyResources(this.countUpDown13, "countUpDown13");
            this.countUpDown13.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.countUpDown13.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown13.Name = "countUpDown13";
            this.countUpDown13.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.countUpDown13.ValueChanged += new System.EventHandler(this.OnBarWidthChanged);
            // valueLabel29
            resources.ApplyResources(this.valueLabel29, "valueLabel29");
            this.valueLabel29.Name = "valueLabel29";
            // valueLabel30
            resources.ApplyResources(this.valueLabel30, "valueLabel30");
            this.valueLabel30.Name = "valueLabel30";
            // optionsGroup25
            this.optionsGroup25.Controls.Add(this.valueLabel71);
            this.optionsGroup25.Controls.Add(this.valueLabel72);
            this.optionsGroup25.Controls.Add(this.valueLabel31);
            this.optionsGroup25.Controls.Add(this.valueLabel32);
            resources.ApplyResources(this.optionsGroup25, "optionsGroup25");
            this.optionsGroup25.Name = "optionsGroup25";
            this.optionsGroup25.TabStop = false;
            // valueLabel71
            resources.ApplyResources(this.valueLabel71, "valueLabel71");
            this.valueLabel71.Name = "valueLabel71";
            // valueLabel72
            resources.ApplyResources(this.valueLabel72, "valueLabel72");
            this.valueLabel72.Name = "valueLabel72";
            // valueLabel31
            resources.ApplyResources(this.valueLabel31, "valueLabel31");
            this.valueLabel31.Name = "valueLabel31";
            // valueLabel32
            resources.ApplyResources(this.valueLabel32, "valueLabel32");
            this.valueLabel32.Name = "valueLabel32";
            // attrTabPage3
            this.attrTabPage3.Controls.Add(this.optionsGroup29);
            this.attrTabPage3.Controls.Add(this.optionsGroup30);
            this.attrTabPage3.Controls.Add(this.optionsGroup31);
            this.attrTabPage3.Controls.Add(this.optionsGroup32);
            resources.ApplyResources(this.attrTabPage3, "attrTabPage3");
            this.attrTabPage3.Name = "attrTabPage3";
            this.attrTabPage3.UseVisualStyleBackColor = true;
            // optionsGroup29
            this.optionsGroup29.Controls.Add(this.countUpDown23);
            this.optionsGroup29.Controls.Add(this.optionsGroup33);
            this.optionsGroup29.Controls.Add(this.valueLabel45);
            this.optionsGroup29.Controls.Add(this.optionsGroup34);
            this.optionsGroup29.Controls.Add(this.countUpDown24);
            this.optionsGroup29.Controls.Add(this.countUpDown25);
            this.optionsGroup29.Controls.Add(this.valueLabel43);
            this.optionsGroup29.Controls.Add(this.valueLabel44);
            this.optionsGroup29.Controls.Add(this.countUpDown22);
            this.optionsGroup29.Controls.Add(this.countUpDown18);
            this.optionsGroup29.Controls.Add(this.valueLabel36);
            this.optionsGroup29.Controls.Add(this.valueLabel37);
            resources.ApplyResources(this.optionsGroup29, "optionsGroup29");
            this.optionsGroup29.Name = "optionsGroup29";
            this.optionsGroup29.TabStop = false;
            // countUpDown23
            resources.ApplyResources(this.countUpDown23, "countUpDown23");
            this.countUpDown23.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.countUpDown23.Name = "countUpDown23";
            this.countUpDown23.ValueChanged += new System.EventHandler(this.OnTrendDecimalDigitsChanged);
            // optionsGroup33
            this.optionsGroup33.Controls.Add(this.enableCheckBox19);
            this.optionsGroup33.Controls.Add(this.modeRadio9);
            this.optionsGroup33.Controls.Add(this.trendDecDisplayRadio);
            resources.ApplyResources(this.optionsGroup33, "optionsGroup33");
            this.optionsGroup33.Name = "optionsGroup33";
            this.optionsGroup33.TabStop = false;
            // enableCheckBox19
            resources.ApplyResources(this.enableCheckBox19, "enableCheckBox19");
            this.enableCheckBox19.Name = "enableCheckBox19";
            this.enableCheckBox19.UseVisualStyleBackColor = true;
            this.enableCheckBox19.Click += new System.EventHandler(this.OnTrendSignedChanged);
            // modeRadio9
            resources.ApplyResources(this.modeRadio9, "modeRadio9");
            this.modeRadio9.Name = "modeRadio9";
            this.modeRadio9.TabStop = true;
            this.modeRadio9.UseVisualStyleBackColor = true;
            this.modeRadio9.Click += new System.EventHandler(this.OnTrendHexDisplaySelected);
            // trendDecDisplayRadio
            resources.ApplyResources(this.trendDecDisplayRadio, "trendDecDisplayRadio");
            this.trendDecDisplayRadio.Name = "trendDecDisplayRadio";
            this.trendDecDisplayRadio.TabStop = true;
            this.trendDecDisplayRadio.UseVisualStyleBackColor = true;
            this.trendDecDisplayRadio.Click += new System.EventHandler(this.OnTrendDecDisplaySelected);
            // valueLabel45
            resources.ApplyResources(this.valueLabel45, "valueLabel45");
            this.valueLabel45.Name = "valueLabel45";
            // optionsGroup34
            this.optionsGroup34.Controls.Add(this.enableCheckBox30);
            resources.ApplyResources(this.optionsGroup34, "optionsGroup34");
            this.optionsGroup34.Name = "optionsGroup34";
            this.optionsGroup34.TabStop = false;
            // enableCheckBox30
            resources.ApplyResources(this.enableCheckBox30, "enableCheckBox30");
            this.enableCheckBox30.Name = "enableCheckBox30";
            this.enableCheckBox30.UseVisualStyleBackColor = true;
            this.enableCheckBox30.Click += new System.EventHandler(this.OnTrendFloatFlagChanged);
            // countUpDown24
            resources.ApplyResources(this.countUpDown24, "countUpDown24");
            this.countUpDown24.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.countUpDown24.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countUpDown24.Name = "countUpDown24";
            this.countUpDown24.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countUpDown24.ValueChanged += new System.EventHandler(this.OnSamplePeriodChanged);
            // countUpDown25
            resources.ApplyResources(this.countUpDown25, "countUpDown25");
            this.countUpDown25.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.countUpDown25.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countUpDown25.Name = "countUpDown25";
            this.countUpDown25.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countUpDown25.ValueChanged += new System.EventHandler(this.OnSamplePointsChanged);
            // valueLabel43
            resources.ApplyResources(this.valueLabel43, "valueLabel43");
            this.valueLabel43.Name = "valueLabel43";
            // valueLabel44
            resources.ApplyResources(this.valueLabel44, "valueLabel44");
            this.valueLabel44.Name = "valueLabel44";
            // countUpDown22
            resources.ApplyResources(this.countUpDown22, "countUpDown22");
            this.countUpDown22.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown22.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown22.Name = "countUpDown22";
            this.countUpDown22.ValueChanged += new System.EventHandler(this.OnTrendZeroValueChanged);
            // countUpDown18
            resources.ApplyResources(this.countUpDown18, "countUpDown18");
            this.countUpDown18.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown18.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown18.Name = "countUpDown18";
            this.countUpDown18.ValueChanged += new System.EventHandler(this.OnTrendFullValueChanged);
            // valueLabel36
            resources.ApplyResources(this.valueLabel36, "valueLabel36");
            this.valueLabel36.Name = "valueLabel36";
            // valueLabel37
            resources.ApplyResources(this.valueLabel37, "valueLabel37");
            this.valueLabel37.Name = "valueLabel37";
            // optionsGroup30
            this.optionsGroup30.Controls.Add(this.TrendRegNumNumUpDown);
            this.optionsGroup30.Controls.Add(this.TrendRegNumLabel);
            this.optionsGroup30.Controls.Add(this.countUpDown19);
            this.optionsGroup30.Controls.Add(this.TrendRegTypeComboBox);
            this.optionsGroup30.Controls.Add(this.valueLabel38);
            this.optionsGroup30.Controls.Add(this.TrendRegStationNumUpDown);
            this.optionsGroup30.Controls.Add(this.TrendRegStationLabel);
            resources.ApplyResources(this.optionsGroup30, "optionsGroup30");
            this.optionsGroup30.Name = "optionsGroup30";
            this.optionsGroup30.TabStop = false;
            // TrendRegNumNumUpDown
            resources.ApplyResources(this.TrendRegNumNumUpDown, "TrendRegNumNumUpDown");
            this.TrendRegNumNumUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.TrendRegNumNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TrendRegNumNumUpDown.Name = "TrendRegNumNumUpDown";
            this.TrendRegNumNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TrendRegNumNumUpDown.ValueChanged += new System.EventHandler(this.OnTrendRegNumChanged);
            // TrendRegNumLabel
            resources.ApplyResources(this.TrendRegNumLabel, "TrendRegNumLabel");
            this.TrendRegNumLabel.Name = "TrendRegNumLabel";
            // countUpDown19
            resources.ApplyResources(this.countUpDown19, "countUpDown19");
            this.countUpDown19.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.countUpDown19.Name = "countUpDown19";
            this.countUpDown19.ValueChanged += new System.EventHandler(this.OnTrendRegNoChanged);
            // TrendRegTypeComboBox
            this.TrendRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrendRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.TrendRegTypeComboBox, "TrendRegTypeComboBox");
            this.TrendRegTypeComboBox.Name = "TrendRegTypeComboBox";
            this.TrendRegTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTrendRegTypeChanged);
            // valueLabel38
            resources.ApplyResources(this.valueLabel38, "valueLabel38");
            this.valueLabel38.Name = "valueLabel38";
            // TrendRegStationNumUpDown
            resources.ApplyResources(this.TrendRegStationNumUpDown, "TrendRegStationNumUpDown");
            this.TrendRegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TrendRegStationNumUpDown.Name = "TrendRegStationNumUpDown";
            this.TrendRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnTrendRegStationChanged);
            // TrendRegStationLabel
            resources.ApplyResources(this.TrendRegStationLabel, "TrendRegStationLabel");
            this.TrendRegStationLabel.Name = "TrendRegStationLabel";
            // optionsGroup31
            this.optionsGroup31.Controls.Add(this.countUpDown20);
            this.optionsGroup31.Controls.Add(this.countUpDown21);
            this.optionsGroup31.Controls.Add(this.valueLabel39);
            this.optionsGroup31.Controls.Add(this.valueLabel40);
            resources.ApplyResources(this.optionsGroup31, "optionsGroup31");
            this.optionsGroup31.Name = "optionsGroup31";
            this.optionsGroup31.TabStop = false;
            // countUpDown20
            resources.ApplyResources(this.countUpDown20, "countUpDown20");
            this.countUpDown20.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.countUpDown20.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown20.Name = "countUpDown20";
            this.countUpDown20.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown20.ValueChanged += new System.EventHandler(this.OnTrendHeightChanged);
            // countUpDown21
            resources.ApplyResources(this.countUpDown21, "countUpDown21");
            this.countUpDown21.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.countUpDown21.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown21.Name = "countUpDown21";
            this.countUpDown21.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown21.ValueChanged += new System.EventHandler(this.OnTrendWidthChanged);
            // valueLabel39
            resources.ApplyResources(this.valueLabel39, "valueLabel39");
            this.valueLabel39.Name = "valueLabel39";
            // valueLabel40
            resources.ApplyResources(this.valueLabel40, "valueLabel40");
            this.valueLabel40.Name = "valueLabel40";
            // optionsGroup32
            this.optionsGroup32.Controls.Add(this.valueLabel73);
            this.optionsGroup32.Controls.Add(this.valueLabel74);
            this.optionsGroup32.Controls.Add(this.valueLabel41);
            this.optionsGroup32.Controls.Add(this.valueLabel42);
            resources.ApplyResources(this.optionsGroup32, "optionsGroup32");
            this.optionsGroup32.Name = "optionsGroup32";
            this.optionsGroup32.TabStop = false;
            // valueLabel73
            resources.ApplyResources(this.valueLabel73, "valueLabel73");
            this.valueLabel73.Name = "valueLabel73";
            // valueLabel74
            resources.ApplyResources(this.valueLabel74, "valueLabel74");
            this.valueLabel74.Name = "valueLabel74";
            // valueLabel41
            resources.ApplyResources(this.valueLabel41, "valueLabel41");
            this.valueLabel41.Name = "valueLabel41";
            // valueLabel42
            resources.ApplyResources(this.valueLabel42, "valueLabel42");
            this.valueLabel42.Name = "valueLabel42";
            // attrTabPage4
            this.attrTabPage4.Controls.Add(this.optionsGroup35);
            this.attrTabPage4.Controls.Add(this.optionsGroup36);
            this.attrTabPage4.Controls.Add(this.optionsGroup37);
            resources.ApplyResources(this.attrTabPage4, "attrTabPage4");
            this.attrTabPage4.Name = "attrTabPage4";
            this.attrTabPage4.UseVisualStyleBackColor = true;
            // optionsGroup35
            this.optionsGroup35.Controls.Add(this.enableCheckBox20);
            resources.ApplyResources(this.optionsGroup35, "optionsGroup35");
            this.optionsGroup35.Name = "optionsGroup35";
            this.optionsGroup35.TabStop = false;
            // enableCheckBox20
            resources.ApplyResources(this.enableCheckBox20, "enableCheckBox20");
            this.enableCheckBox20.Name = "enableCheckBox20";
            this.enableCheckBox20.UseVisualStyleBackColor = true;
            this.enableCheckBox20.Click += new System.EventHandler(this.OnEmptyEvent);
            // optionsGroup36
            this.optionsGroup36.Controls.Add(this.countUpDown26);
            this.optionsGroup36.Controls.Add(this.countUpDown27);
            this.optionsGroup36.Controls.Add(this.valueLabel46);
            this.optionsGroup36.Controls.Add(this.valueLabel47);
            resources.ApplyResources(this.optionsGroup36, "optionsGroup36");
            this.optionsGroup36.Name = "optionsGroup36";
            this.optionsGroup36.TabStop = false;
            // countUpDown26
            resources.ApplyResources(this.countUpDown26, "countUpDown26");
            this.countUpDown26.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.countUpDown26.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown26.Name = "countUpDown26";
            this.countUpDown26.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown26.ValueChanged += new System.EventHandler(this.OnPicHeightChanged);
            // countUpDown27
            resources.ApplyResources(this.countUpDown27, "countUpDown27");
            this.countUpDown27.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.countUpDown27.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.countUpDown27.Name = "countUpDown27";
            this.countUpDown27.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.countUpDown27.ValueChanged += new System.EventHandler(this.OnPicWidthChanged);
            // valueLabel46
            resources.ApplyResources(this.valueLabel46, "valueLabel46");
            this.valueLabel46.Name = "valueLabel46";
            // valueLabel47
            resources.ApplyResources(this.valueLabel47, "valueLabel47");
            this.valueLabel47.Name = "valueLabel47";
            // optionsGroup37
            this.optionsGroup37.Controls.Add(this.valueLabel75);
            this.optionsGroup37.Controls.Add(this.valueLabel76);
            this.optionsGroup37.Controls.Add(this.valueLabel48);
            this.optionsGroup37.Controls.Add(this.valueLabel49);
            resources.ApplyResources(this.optionsGroup37, "optionsGroup37");
            this.optionsGroup37.Name = "optionsGroup37";
            this.optionsGroup37.TabStop = false;
            // valueLabel75
            resources.ApplyResources(this.valueLabel75, "valueLabel75");
            this.valueLabel75.Name = "valueLabel75";
            // valueLabel76
            resources.ApplyResources(this.valueLabel76, "valueLabel76");
            this.valueLabel76.Name = "valueLabel76";
            // valueLabel48
            resources.ApplyResources(this.valueLabel48, "valueLabel48");
            this.valueLabel48.Name = "valueLabel48";
            // valueLabel49
            resources.ApplyResources(this.valueLabel49, "valueLabel49");
            this.valueLabel49.Name = "valueLabel49";
            // attrTabPage5
            this.attrTabPage5.Controls.Add(this.optionsGroup40);
            this.attrTabPage5.Controls.Add(this.optionsGroup39);
            this.attrTabPage5.Controls.Add(this.optionsGroup38);
            resources.ApplyResources(this.attrTabPage5, "attrTabPage5");
            this.attrTabPage5.Name = "attrTabPage5";
            this.attrTabPage5.UseVisualStyleBackColor = true;
            // optionsGroup40
            this.optionsGroup40.Controls.Add(this.regOptionsGroup);
            this.optionsGroup40.Controls.Add(this.setRegRadio);
            this.optionsGroup40.Controls.Add(this.jumpObjRadio);
            this.optionsGroup40.Controls.Add(this.setCoilRadio);
            this.optionsGroup40.Controls.Add(this.enableCheckBox23);
            this.optionsGroup40.Controls.Add(this.enableCheckBox24);
            this.optionsGroup40.Controls.Add(this.enableCheckBox25);
            this.optionsGroup40.Controls.Add(this.FuncKeyTypeComboBox);
            this.optionsGroup40.Controls.Add(this.valueLabel52);
            this.optionsGroup40.Controls.Add(this.jumpOptionsGroup);
            this.optionsGroup40.Controls.Add(this.coilOptionsGroup);
            resources.ApplyResources(this.optionsGroup40, "optionsGroup40");
            this.optionsGroup40.Name = "optionsGroup40";
            this.optionsGroup40.TabStop = false;
            // regOptionsGroup
            this.regOptionsGroup.Controls.Add(this.countUpDown30);
            this.regOptionsGroup.Controls.Add(this.valueLabel55);
            this.regOptionsGroup.Controls.Add(this.FuncKeyRegNumNumUpDown);
            this.regOptionsGroup.Controls.Add(this.FuncKeyRegNumLabel);
            this.regOptionsGroup.Controls.Add(this.funcKeyRegNoUpDown);
            this.regOptionsGroup.Controls.Add(this.FuncKeyRegTypeComboBox);
            this.regOptionsGroup.Controls.Add(this.valueLabel54);
            this.regOptionsGroup.Controls.Add(this.FuncKeyRegStationNumUpDown);
            this.regOptionsGroup.Controls.Add(this.FuncKeyRegStationLabel);
            resources.ApplyResources(this.regOptionsGroup, "regOptionsGroup");
            this.regOptionsGroup.Name = "regOptionsGroup";
            this.regOptionsGroup.TabStop = false;
            // countUpDown30
            resources.ApplyResources(this.countUpDown30, "countUpDown30");
            this.countUpDown30.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.countUpDown30.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.countUpDown30.Name = "countUpDown30";
            this.countUpDown30.ValueChanged += new System.EventHandler(this.OnSetValueChanged);
            // valueLabel55
            resources.ApplyResources(this.valueLabel55, "valueLabel55");
            this.valueLabel55.Name = "valueLabel55";
            // FuncKeyRegNumNumUpDown
            resources.ApplyResources(this.FuncKeyRegNumNumUpDown, "FuncKeyRegNumNumUpDown");
            this.FuncKeyRegNumNumUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.FuncKeyRegNumNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FuncKeyRegNumNumUpDown.Name = "FuncKeyRegNumNumUpDown";
            this.FuncKeyRegNumNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FuncKeyRegNumNumUpDown.ValueChanged += new System.EventHandler(this.OnFuncKeyRegNumChanged);
            // FuncKeyRegNumLabel
            resources.ApplyResources(this.FuncKeyRegNumLabel, "FuncKeyRegNumLabel");
            this.FuncKeyRegNumLabel.Name = "FuncKeyRegNumLabel";
            // funcKeyRegNoUpDown
            resources.ApplyResources(this.funcKeyRegNoUpDown, "funcKeyRegNoUpDown");
            this.funcKeyRegNoUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.funcKeyRegNoUpDown.Name = "funcKeyRegNoUpDown";
            this.funcKeyRegNoUpDown.ValueChanged += new System.EventHandler(this.OnFuncKeyRegNoChanged);
            // FuncKeyRegTypeComboBox
            this.FuncKeyRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncKeyRegTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.FuncKeyRegTypeComboBox, "FuncKeyRegTypeComboBox");
            this.FuncKeyRegTypeComboBox.Name = "FuncKeyRegTypeComboBox";
            this.FuncKeyRegTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFuncKeyRegTypeChanged);
            // valueLabel54
            resources.ApplyResources(this.valueLabel54, "valueLabel54");
            this.valueLabel54.Name = "valueLabel54";
            // FuncKeyRegStationNumUpDown
            resources.ApplyResources(this.FuncKeyRegStationNumUpDown, "FuncKeyRegStationNumUpDown");
            this.FuncKeyRegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FuncKeyRegStationNumUpDown.Name = "FuncKeyRegStationNumUpDown";
            this.FuncKeyRegStationNumUpDown.ValueChanged += new System.EventHandler(this.OnFuncKeyRegStationChanged);
            // FuncKeyRegStationLabel
            resources.ApplyResources(this.FuncKeyRegStationLabel, "FuncKeyRegStationLabel");
            this.FuncKeyRegStationLabel.Name = "FuncKeyRegStationLabel";
            // setRegRadio
            resources.ApplyResources(this.setRegRadio, "setRegRadio");
            this.setRegRadio.Name = "setRegRadio";
            this.setRegRadio.UseVisualStyleBackColor = true;
            this.setRegRadio.Click += new System.EventHandler(this.OnSetRegSelected);
            // jumpObjRadio
            resources.ApplyResources(this.jumpObjRadio, "jumpObjRadio");
            this.jumpObjRadio.Name = "jumpObjRadio";
            this.jumpObjRadio.UseVisualStyleBackColor = true;
            this.jumpObjRadio.Click += new System.EventHandler(this.OnJumpObjSelected);
            // setCoilRadio
            resources.ApplyResources(this.setCoilRadio, "setCoilRadio");
            this.setCoilRadio.Name = "setCoilRadio";
            this.setCoilRadio.UseVisualStyleBackColor = true;
            this.setCoilRadio.Click += new System.EventHandler(this.OnSetCoilSelected);
            // enableCheckBox23
            resources.ApplyResources(this.enableCheckBox23, "enableCheckBox23");
            this.enableCheckBox23.Name = "enableCheckBox23";
            this.enableCheckBox23.UseVisualStyleBackColor = true;
            this.enableCheckBox23.Click += new System.EventHandler(this.OnEncryptFlagChanged);
            // enableCheckBox24
            resources.ApplyResources(this.enableCheckBox24, "enableCheckBox24");
            this.enableCheckBox24.Name = "enableCheckBox24";
            this.enableCheckBox24.UseVisualStyleBackColor = true;
            this.enableCheckBox24.Click += new System.EventHandler(this.OnHiddenFlagChanged);
            // enableCheckBox25
            resources.ApplyResources(this.enableCheckBox25, "enableCheckBox25");
            this.enableCheckBox25.Name = "enableCheckBox25";
            this.enableCheckBox25.UseVisualStyleBackColor = true;
            this.enableCheckBox25.Click += new System.EventHandler(this.OnWithHandChanged);
            // FuncKeyTypeComboBox
            this.FuncKeyTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncKeyTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.FuncKeyTypeComboBox, "FuncKeyTypeComboBox");
            this.FuncKeyTypeComboBox.Name = "FuncKeyTypeComboBox";
            this.FuncKeyTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnFuncKeyTypeChanged);
            // valueLabel52
            resources.ApplyResources(this.valueLabel52, "valueLabel52");
            this.valueLabel52.Name = "valueLabel52";
            // jumpOptionsGroup
            this.jumpOptionsGroup.Controls.Add(this.countUpDown31);
            this.jumpOptionsGroup.Controls.Add(this.jumpDateTimeRadio);
            this.jumpOptionsGroup.Controls.Add(this.jumpAlarmListRadio);
            this.jumpOptionsGroup.Controls.Add(this.jumpPasswordRadio);
            this.jumpOptionsGroup.Controls.Add(this.jumpPageRadio);
            this.jumpOptionsGroup.Controls.Add(this.valueLabel56);
            resources.ApplyResources(this.jumpOptionsGroup, "jumpOptionsGroup");
            this.jumpOptionsGroup.Name = "jumpOptionsGroup";
            this.jumpOptionsGroup.TabStop = false;
            // countUpDown31
            resources.ApplyResources(this.countUpDown31, "countUpDown31");
            this.countUpDown31.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.countUpDown31.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countUpDown31.Name = "countUpDown31";
            this.countUpDown31.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countUpDown31.ValueChanged += new System.EventHandler(this.OnPageNoChanged);
            // jumpDateTimeRadio
            resources.ApplyResources(this.jumpDateTimeRadio, "jumpDateTimeRadio");
            this.jumpDateTimeRadio.Name = "jumpDateTimeRadio";
            this.jumpDateTimeRadio.TabStop = true;
            this.jumpDateTimeRadio.UseVisualStyleBackColor = true;
            this.jumpDateTimeRadio.Click += new System.EventHandler(this.OnJumpDateTimeSelected);
            // jumpAlarmListRadio
            resources.ApplyResources(this.jumpAlarmListRadio, "jumpAlarmListRadio");
            this.jumpAlarmListRadio.Name = "jumpAlarmListRadio";
            this.jumpAlarmListRadio.TabStop = true;
            this.jumpAlarmListRadio.UseVisualStyleBackColor = true;
            this.jumpAlarmListRadio.Click += new System.EventHandler(this.OnJumpAlarmListSelected);
            // jumpPasswordRadio
            resources.ApplyResources(this.jumpPasswordRadio, "jumpPasswordRadio");
            this.jumpPasswordRadio.Name = "jumpPasswordRadio";
            this.jumpPasswordRadio.TabStop = true;
            this.jumpPasswordRadio.UseVisualStyleBackColor = true;
            this.jumpPasswordRadio.Click += new System.EventHandler(this.OnJumpPasswordSelected);
            // jumpPageRadio
            resources.ApplyResources(this.jumpPageRadio, "jumpPageRadio");
            this.jumpPageRadio.Name = "jumpPageRadio";
            this.jumpPageRadio.TabStop = true;
            this.jumpPageRadio.UseVisualStyleBackColor = true;
            this.jumpPageRadio.Click += new System.EventHandler(this.OnJumpPageSelected);
            // valueLabel56
            resources.ApplyResources(this.valueLabel56, "valueLabel56");
            this.valueLabel56.Name = "valueLabel56";
            // coilOptionsGroup
            this.coilOptionsGroup.Controls.Add(this.modeRadio14);
            this.coilOptionsGroup.Controls.Add(this.modeRadio15);
            this.coilOptionsGroup.Controls.Add(this.modeRadio16);
            this.coilOptionsGroup.Controls.Add(this.modeRadio17);
            this.coilOptionsGroup.Controls.Add(this.FuncKeyCoilNoComboBox);
            this.coilOptionsGroup.Controls.Add(this.FuncKeyCoilTypeComboBox);
            this.coilOptionsGroup.Controls.Add(this.coilNoNumeric);
            this.coilOptionsGroup.Controls.Add(this.valueLabel53);
            this.coilOptionsGroup.Controls.Add(this.FuncKeyCoilStationNumUpDown);
            this.coilOptionsGroup.Controls.Add(this.FuncKeyCoilStationLabel);
            resources.ApplyResources(this.coilOptionsGroup, "coilOptionsGroup");
            this.coilOptionsGroup.Name = "coilOptionsGroup";
            this.coilOptionsGroup.TabStop = false;
            // modeRadio14
            resources.ApplyResources(this.modeRadio14, "modeRadio14");
            this.modeRadio14.Name = "modeRadio14";
            this.modeRadio14.UseVisualStyleBackColor = true;
            this.modeRadio14.Click += new System.EventHandler(this.OnPressOnReleaseOffSelected);
            // modeRadio15
            resources.ApplyResources(this.modeRadio15, "modeRadio15");
            this.modeRadio15.Name = "modeRadio15";
            this.modeRadio15.UseVisualStyleBackColor = true;
            this.modeRadio15.Click += new System.EventHandler(this.OnReverseSelected);
            // modeRadio16
            resources.ApplyResources(this.modeRadio16, "modeRadio16");
            this.modeRadio16.Name = "modeRadio16";
            this.modeRadio16.UseVisualStyleBackColor = true;
            this.modeRadio16.Click += new System.EventHandler(this.OnResetOffSelected);
            // modeRadio17
            resources.ApplyResources(this.modeRadio17, "modeRadio17");
            this.modeRadio17.Name = "modeRadio17";
            this.modeRadio17.UseVisualStyleBackColor = true;
            this.modeRadio17.Click += new System.EventHandler(this.OnSetOnSelected);
            // FuncKeyCoilNoComboBox
            this.FuncKeyCoilNoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.FuncKeyCoilNoComboBox, "FuncKeyCoilNoComboBox");
            this.FuncKeyCoilNoComboBox.FormattingEnabled = true;
            this.FuncKeyCoilNoComboBox.Items.AddRange(new object[] {
            resources.GetString("FuncKeyCoilNoComboBox.Items"),
            resources.GetString("FuncKeyCoilNoComboBox.Items1"),
            resources.GetString("FuncKeyCoilNoComboBox.Items2"),
            resources.GetString("FuncKeyCoilNoComboBox.Items3"),
            resources.GetString("FuncKeyCoilNoComboBox.Items4"),
            resources.GetString("FuncKeyCoilNoComboBox.Items5"),
            resources.GetString("FuncKeyCoilNoComboBox.Items6"),
            resources.GetString("FuncKeyCoilNoComboBox.Items7"),
            resources.GetString("FuncKeyCoilNoComboBox.Items8"),
            resources.GetString("FuncKeyCoilNoComboBox.Items9"),
            resources.GetString("FuncKeyCoilNoComboBox.Items10")});
            this.FuncKeyCoilNoComboBox.Name = "FuncKeyCoilNoComboBox";
            this.FuncKeyCoilNoComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnCoilNoComboChanged);
            // FuncKeyCoilTypeComboBox
            this.FuncKeyCoilTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncKeyCoilTypeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.FuncKeyCoilTypeComboBox, "FuncKeyCoilTypeComboBox");
            this.FuncKeyCoilTypeComboBox.Name = "FuncKeyCoilTypeComboBox";
            this.FuncKeyCoilTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCoilTypeChanged);
            // coilNoNumeric
            resources.ApplyResources(this.coilNoNumeric, "coilNoNumeric");
            this.coilNoNumeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.coilNoNumeric.Name = "coilNoNumeric";
            this.coilNoNumeric.ValueChanged += new System.EventHandler(this.OnCoilNoNumericChanged);
            // valueLabel53
            resources.ApplyResources(this.valueLabel53, "valueLabel53");
            this.valueLabel53.Name = "valueLabel53";
            // FuncKeyCoilStationNumUpDown
            resources.ApplyResources(this.FuncKeyCoilStationNumUpDown, "FuncKeyCoilStationNumUpDown");
            this.FuncKeyCoilStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FuncKeyCoilStationNumUpDown.Name = "FuncKeyCoilStationNumUpDown";
            this.FuncKeyCoilStationNumUpDown.ValueChanged += new System.EventHandler(this.OnCoilStationChanged);
            // FuncKeyCoilStationLabel
            resources.ApplyResources(this.FuncKeyCoilStationLabel, "FuncKeyCoilStationLabel");
            this.FuncKeyCoilStationLabel.Name = "FuncKeyCoilStationLabel";
            // optionsGroup39
            this.optionsGroup39.Controls.Add(this.enableCheckBox21);
            this.optionsGroup39.Controls.Add(this.doubleCheckBox);
            resources.ApplyResources(this.optionsGroup39, "optionsGroup39");
            this.optionsGroup39.Name = "optionsGroup39";
            this.optionsGroup39.TabStop = false;
            // enableCheckBox21
            resources.ApplyResources(this.enableCheckBox21, "enableCheckBox21");
            this.enableCheckBox21.Name = "enableCheckBox21";
            this.enableCheckBox21.UseVisualStyleBackColor = true;
            this.enableCheckBox21.Click += new System.EventHandler(this.OnFuncKeyInverseFlagChanged);
            // doubleCheckBox
            resources.ApplyResources(this.doubleCheckBox, "doubleCheckBox");
            this.doubleCheckBox.Name = "doubleCheckBox";
            this.doubleCheckBox.UseVisualStyleBackColor = true;
            this.doubleCheckBox.Click += new System.EventHandler(this.OnFuncKeyDoubleFlagChanged);
            // optionsGroup38
            this.optionsGroup38.Controls.Add(this.funcKeyYLabel);
            this.optionsGroup38.Controls.Add(this.funcKeyXLabel);
            this.optionsGroup38.Controls.Add(this.valueLabel50);
            this.optionsGroup38.Controls.Add(this.valueLabel51);
            resources.ApplyResources(this.optionsGroup38, "optionsGroup38");
            this.optionsGroup38.Name = "optionsGroup38";
            this.optionsGroup38.TabStop = false;
            // funcKeyYLabel
            resources.ApplyResources(this.funcKeyYLabel, "funcKeyYLabel");
            this.funcKeyYLabel.Name = "funcKeyYLabel";
            // funcKeyXLabel
            resources.ApplyResources(this.funcKeyXLabel, "funcKeyXLabel");
            this.funcKeyXLabel.Name = "funcKeyXLabel";
            // valueLabel50
            resources.ApplyResources(this.valueLabel50, "valueLabel50");
            this.valueLabel50.Name = "valueLabel50";
            // valueLabel51
            resources.ApplyResources(this.valueLabel51, "valueLabel51");
            this.valueLabel51.Name = "valueLabel51";
            // valueTextBox3
            resources.ApplyResources(this.valueTextBox3, "valueTextBox3");
            this.valueTextBox3.Name = "valueTextBox3";
            // valueLabel9
            resources.ApplyResources(this.valueLabel9, "valueLabel9");
            this.valueLabel9.Name = "valueLabel9";
            // enableCheckBox6
            resources.ApplyResources(this.enableCheckBox6, "enableCheckBox6");
            this.enableCheckBox6.Name = "enableCheckBox6";
            this.enableCheckBox6.UseVisualStyleBackColor = true;
            // enableCheckBox7
            resources.ApplyResources(this.enableCheckBox7, "enableCheckBox7");
            this.enableCheckBox7.Name = "enableCheckBox7";
            this.enableCheckBox7.UseVisualStyleBackColor = true;
            // countUpDown2
            resources.ApplyResources(this.countUpDown2, "countUpDown2");
            this.countUpDown2.Name = "countUpDown2";
            // countUpDown3
            resources.ApplyResources(this.countUpDown3, "countUpDown3");
            this.countUpDown3.Name = "countUpDown3";
            // valueLabel10
            resources.ApplyResources(this.valueLabel10, "valueLabel10");
            this.valueLabel10.Name = "valueLabel10";
            // valueLabel11
            resources.ApplyResources(this.valueLabel11, "valueLabel11");
            this.valueLabel11.Name = "valueLabel11";
            // FormAttr
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.TabCtrlAttr);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
            this.HideOnClose = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DockAttr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabCtrlAttr.ResumeLayout(false);
            this.TabPagePageAttr.ResumeLayout(false);
            this.TabPagePageAttr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NxtPageNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrvPageNoNumUpDown)).EndInit();
            this.TabPageText.ResumeLayout(false);
            this.optionsGroup1.ResumeLayout(false);
            this.optionsGroup1.PerformLayout();
            this.optionsGroup2.ResumeLayout(false);
            this.optionsGroup2.PerformLayout();
            this.optionsGroup3.ResumeLayout(false);
            this.optionsGroup3.PerformLayout();
            this.TabPageVarText.ResumeLayout(false);
            this.optionsGroup46.ResumeLayout(false);
            this.optionsGroup46.PerformLayout();
            this.optionsGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVVarText)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.optionsGroup5.ResumeLayout(false);
            this.optionsGroup5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VarTextRegNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VarTextRegStationNumUpDown)).EndInit();
            this.optionsGroup6.ResumeLayout(false);
            this.optionsGroup6.PerformLayout();
            this.optionsGroup45.ResumeLayout(false);
            this.optionsGroup45.PerformLayout();
            this.TabPageFontText.ResumeLayout(false);
            this.optionsGroup7.ResumeLayout(false);
            this.optionsGroup7.PerformLayout();
            this.optionsGroup8.ResumeLayout(false);
            this.optionsGroup8.PerformLayout();
            this.fontInfoGroup.ResumeLayout(false);
            this.fontInfoGroup.PerformLayout();
            this.TabPageVarFontText.ResumeLayout(false);
            this.optionsGroup47.ResumeLayout(false);
            this.optionsGroup47.PerformLayout();
            this.optionsGroup10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVVarFontText)).EndInit();
            this.fontGridContextMenu.ResumeLayout(false);
            this.optionsGroup11.ResumeLayout(false);
            this.optionsGroup11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VarFontRegNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VarFontTextRegStationNumUpDown)).EndInit();
            this.optionsGroup12.ResumeLayout(false);
            this.optionsGroup12.PerformLayout();
            this.optionsGroup13.ResumeLayout(false);
            this.optionsGroup13.PerformLayout();
            this.TabPageASCIIText.ResumeLayout(false);
            this.optionsGroup14.ResumeLayout(false);
            this.optionsGroup14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CharNumUpDown)).EndInit();
            this.optionsGroup15.ResumeLayout(false);
            this.optionsGroup15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ASCIITextRegNumNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AsciiRegNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ASCIITextRegStationNumUpDown)).EndInit();
            this.optionsGroup16.ResumeLayout(false);
            this.optionsGroup16.PerformLayout();
            this.optionsGroup17.ResumeLayout(false);
            this.optionsGroup17.PerformLayout();
            this.attrTabPage6.ResumeLayout(false);
            this.optionsGroup48.ResumeLayout(false);
            this.optionsGroup48.PerformLayout();
            this.optionsGroup49.ResumeLayout(false);
            this.optionsGroup49.PerformLayout();
            this.optionsGroup50.ResumeLayout(false);
            this.optionsGroup50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampCoilStationNumUpDown)).EndInit();
            this.optionsGroup51.ResumeLayout(false);
            this.optionsGroup51.PerformLayout();
            this.optionsGroup52.ResumeLayout(false);
            this.optionsGroup52.PerformLayout();
            this.attrTabPage1.ResumeLayout(false);
            this.optionsGroup18.ResumeLayout(false);
            this.optionsGroup18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decimalDigitsNumUpDown)).EndInit();
            this.optionsGroup28.ResumeLayout(false);
            this.optionsGroup28.PerformLayout();
            this.floatOptionsGroup.ResumeLayout(false);
            this.floatOptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitsNumUpDown)).EndInit();
            this.optionsGroup19.ResumeLayout(false);
            this.optionsGroup19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegNumNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegStationNumUpDown)).EndInit();
            this.optionsGroup20.ResumeLayout(false);
            this.optionsGroup20.PerformLayout();
            this.optionsGroup21.ResumeLayout(false);
            this.optionsGroup21.PerformLayout();
            this.attrTabPage2.ResumeLayout(false);
            this.optionsGroup22.ResumeLayout(false);
            this.optionsGroup22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown17)).EndInit();
            this.optionsGroup27.ResumeLayout(false);
            this.optionsGroup27.PerformLayout();
            this.optionsGroup26.ResumeLayout(false);
            this.optionsGroup26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown15)).EndInit();
            this.optionsGroup23.ResumeLayout(false);
            this.optionsGroup23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarRegNumNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarRegStationNumUpDown)).EndInit();
            this.optionsGroup24.ResumeLayout(false);
            this.optionsGroup24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown13)).EndInit();
            this.optionsGroup25.ResumeLayout(false);
            this.optionsGroup25.PerformLayout();
            this.attrTabPage3.ResumeLayout(false);
            this.optionsGroup29.ResumeLayout(false);
            this.optionsGroup29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown23)).EndInit();
            this.optionsGroup33.ResumeLayout(false);
            this.optionsGroup33.PerformLayout();
            this.optionsGroup34.ResumeLayout(false);
            this.optionsGroup34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown18)).EndInit();
            this.optionsGroup30.ResumeLayout(false);
            this.optionsGroup30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrendRegNumNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendRegStationNumUpDown)).EndInit();
            this.optionsGroup31.ResumeLayout(false);
            this.optionsGroup31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown21)).EndInit();
            this.optionsGroup32.ResumeLayout(false);
            this.optionsGroup32.PerformLayout();
            this.attrTabPage4.ResumeLayout(false);
            this.optionsGroup35.ResumeLayout(false);
            this.optionsGroup35.PerformLayout();
            this.optionsGroup36.ResumeLayout(false);
            this.optionsGroup36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown27)).EndInit();
            this.optionsGroup37.ResumeLayout(false);
            this.optionsGroup37.PerformLayout();
            this.attrTabPage5.ResumeLayout(false);
            this.optionsGroup40.ResumeLayout(false);
            this.optionsGroup40.PerformLayout();
            this.regOptionsGroup.ResumeLayout(false);
            this.regOptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncKeyRegNumNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.funcKeyRegNoUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncKeyRegStationNumUpDown)).EndInit();
            this.jumpOptionsGroup.ResumeLayout(false);
            this.jumpOptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown31)).EndInit();
            this.coilOptionsGroup.ResumeLayout(false);
            this.coilOptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coilNoNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncKeyCoilStationNumUpDown)).EndInit();
            this.optionsGroup39.ResumeLayout(false);
            this.optionsGroup39.PerformLayout();
            this.optionsGroup38.ResumeLayout(false);
            this.optionsGroup38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
