namespace IxvoRio.SipuraDialPlanManager
{
    partial class Sipura3000EmulaotrForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelDialPlan;
        private System.Windows.Forms.Panel panelKeypad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKeypad;
        private System.Windows.Forms.Button keypadButtonHash;
        private System.Windows.Forms.Button keypadButton0;
        private System.Windows.Forms.Button keypadButton9;
        private System.Windows.Forms.Button keypadButton8;
        private System.Windows.Forms.Button keypadButton7;
        private System.Windows.Forms.Button keypadButton6;
        private System.Windows.Forms.Button keypadButton5;
        private System.Windows.Forms.Button keypadButton4;
        private System.Windows.Forms.Button keypadButton3;
        private System.Windows.Forms.Button keypadButton2;
        private System.Windows.Forms.Button keypadButton1;
        private System.Windows.Forms.Button keypadButtonStar;
        private System.Windows.Forms.Panel handsetPanel;
        private System.Windows.Forms.Button handsetLiftButton;
        internal System.Windows.Forms.TextBox handsetScreen;
        private System.Windows.Forms.Label bannerLabel;
        private System.Windows.Forms.Label handsetPlanStatusLabel;
        private System.Windows.Forms.Label handsetLineStatusLabel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBoxBannerDescription;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem helptoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutSipura3000DialPlanEmulatorToolStripMenuItem;
        private System.Windows.Forms.Panel panelBanner;
        private System.Windows.Forms.Panel panelDialPlan;
        private System.Windows.Forms.Panel panelTestNumbers;
        private System.Windows.Forms.DataGridView addressBookDataGridView;
        private System.Windows.Forms.Label labelAddressBook;
        private System.Windows.Forms.DataGridViewComboBoxColumn resultIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button buttonTestAll;
        private System.Windows.Forms.Panel panelTestNumbersGrid;
        private System.Windows.Forms.Panel panelTestNumbersBottomPanel;
        private System.Windows.Forms.Splitter splitterVertical;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelShortTimer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTimers;
        private System.Windows.Forms.Label labelLongTimer;
        private System.Windows.Forms.ProgressBar progressBarShortTimer;
        private System.Windows.Forms.ProgressBar progressBarLongTimer;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sipuraSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAs;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox textBoxDialPlan;
        private System.Windows.Forms.RichTextBox richTextBoxPlanCandidates;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTestNumbers;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTest;
        private ManagerDataSet managerDataSet;
        private DialPlan dialPlan;
        private System.Windows.Forms.BindingSource sipura3000EmulaotrFormBindingSource;
        private System.Windows.Forms.BindingSource managerDataSetBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn testResultDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testResultIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn resultIDDataGridViewTextBoxColumn1;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sipura3000EmulaotrForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDialPlan = new System.Windows.Forms.Label();
            this.panelKeypad = new System.Windows.Forms.Panel();
            this.tableLayoutPanelKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.keypadButtonHash = new System.Windows.Forms.Button();
            this.keypadButton0 = new System.Windows.Forms.Button();
            this.keypadButton9 = new System.Windows.Forms.Button();
            this.keypadButton8 = new System.Windows.Forms.Button();
            this.keypadButton7 = new System.Windows.Forms.Button();
            this.keypadButton6 = new System.Windows.Forms.Button();
            this.keypadButton5 = new System.Windows.Forms.Button();
            this.keypadButton4 = new System.Windows.Forms.Button();
            this.keypadButton3 = new System.Windows.Forms.Button();
            this.keypadButton2 = new System.Windows.Forms.Button();
            this.keypadButton1 = new System.Windows.Forms.Button();
            this.keypadButtonStar = new System.Windows.Forms.Button();
            this.handsetPanel = new System.Windows.Forms.Panel();
            this.handsetLiftButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelTimers = new System.Windows.Forms.TableLayoutPanel();
            this.labelShortTimer = new System.Windows.Forms.Label();
            this.labelLongTimer = new System.Windows.Forms.Label();
            this.progressBarShortTimer = new System.Windows.Forms.ProgressBar();
            this.progressBarLongTimer = new System.Windows.Forms.ProgressBar();
            this.handsetScreen = new System.Windows.Forms.TextBox();
            this.handsetPlanStatusLabel = new System.Windows.Forms.Label();
            this.handsetLineStatusLabel = new System.Windows.Forms.Label();
            this.bannerLabel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxDialPlan = new System.Windows.Forms.TextBox();
            this.managerDataSet = new ManagerDataSet();
            this.addressBookDataGridView = new System.Windows.Forms.DataGridView();
            this.testResultDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testResultIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contextMenuStripTestNumbers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.managerDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sipura3000EmulaotrFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxBannerDescription = new System.Windows.Forms.TextBox();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.helptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutSipura3000DialPlanEmulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sipuraSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBanner = new System.Windows.Forms.Panel();
            this.panelDialPlan = new System.Windows.Forms.Panel();
            this.richTextBoxPlanCandidates = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTestNumbers = new System.Windows.Forms.Panel();
            this.panelTestNumbersGrid = new System.Windows.Forms.Panel();
            this.panelTestNumbersBottomPanel = new System.Windows.Forms.Panel();
            this.buttonTestAll = new System.Windows.Forms.Button();
            this.labelAddressBook = new System.Windows.Forms.Label();
            this.resultIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lineDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitterVertical = new System.Windows.Forms.Splitter();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dialPlan = new DialPlan(this.components);
            this.panelKeypad.SuspendLayout();
            this.tableLayoutPanelKeypad.SuspendLayout();
            this.handsetPanel.SuspendLayout();
            this.tableLayoutPanelTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookDataGridView)).BeginInit();
            this.contextMenuStripTestNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managerDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipura3000EmulaotrFormBindingSource)).BeginInit();
            this.mainMenuStrip.SuspendLayout();
            this.panelBanner.SuspendLayout();
            this.panelDialPlan.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTestNumbers.SuspendLayout();
            this.panelTestNumbersGrid.SuspendLayout();
            this.panelTestNumbersBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDialPlan
            // 
            resources.ApplyResources(this.labelDialPlan, "labelDialPlan");
            this.labelDialPlan.Name = "labelDialPlan";
            // 
            // panelKeypad
            // 
            this.panelKeypad.Controls.Add(this.tableLayoutPanelKeypad);
            resources.ApplyResources(this.panelKeypad, "panelKeypad");
            this.panelKeypad.Name = "panelKeypad";
            this.toolTip.SetToolTip(this.panelKeypad, resources.GetString("panelKeypad.ToolTip"));
            // 
            // tableLayoutPanelKeypad
            // 
            resources.ApplyResources(this.tableLayoutPanelKeypad, "tableLayoutPanelKeypad");
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButtonHash, 2, 3);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton0, 1, 3);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton9, 2, 2);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton8, 1, 2);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton7, 0, 2);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton6, 2, 1);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton5, 1, 1);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton4, 0, 1);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton3, 2, 0);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton2, 1, 0);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButton1, 0, 0);
            this.tableLayoutPanelKeypad.Controls.Add(this.keypadButtonStar, 0, 3);
            this.tableLayoutPanelKeypad.Name = "tableLayoutPanelKeypad";
            // 
            // keypadButtonHash
            // 
            resources.ApplyResources(this.keypadButtonHash, "keypadButtonHash");
            this.keypadButtonHash.Name = "keypadButtonHash";
            this.keypadButtonHash.Tag = "#";
            this.keypadButtonHash.UseVisualStyleBackColor = true;
            this.keypadButtonHash.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton0
            // 
            resources.ApplyResources(this.keypadButton0, "keypadButton0");
            this.keypadButton0.Name = "keypadButton0";
            this.keypadButton0.Tag = "0";
            this.keypadButton0.UseVisualStyleBackColor = true;
            this.keypadButton0.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton9
            // 
            resources.ApplyResources(this.keypadButton9, "keypadButton9");
            this.keypadButton9.Name = "keypadButton9";
            this.keypadButton9.Tag = "9";
            this.keypadButton9.UseVisualStyleBackColor = true;
            this.keypadButton9.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton8
            // 
            resources.ApplyResources(this.keypadButton8, "keypadButton8");
            this.keypadButton8.Name = "keypadButton8";
            this.keypadButton8.Tag = "8";
            this.keypadButton8.UseVisualStyleBackColor = true;
            this.keypadButton8.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton7
            // 
            resources.ApplyResources(this.keypadButton7, "keypadButton7");
            this.keypadButton7.Name = "keypadButton7";
            this.keypadButton7.Tag = "7";
            this.keypadButton7.UseVisualStyleBackColor = true;
            this.keypadButton7.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton6
            // 
            resources.ApplyResources(this.keypadButton6, "keypadButton6");
            this.keypadButton6.Name = "keypadButton6";
            this.keypadButton6.Tag = "6";
            this.keypadButton6.UseVisualStyleBackColor = true;
            this.keypadButton6.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton5
            // 
            resources.ApplyResources(this.keypadButton5, "keypadButton5");
            this.keypadButton5.Name = "keypadButton5";
            this.keypadButton5.Tag = "5";
            this.keypadButton5.UseVisualStyleBackColor = true;
            this.keypadButton5.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton4
            // 
            resources.ApplyResources(this.keypadButton4, "keypadButton4");
            this.keypadButton4.Name = "keypadButton4";
            this.keypadButton4.Tag = "4";
            this.keypadButton4.UseVisualStyleBackColor = true;
            this.keypadButton4.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton3
            // 
            resources.ApplyResources(this.keypadButton3, "keypadButton3");
            this.keypadButton3.Name = "keypadButton3";
            this.keypadButton3.Tag = "3";
            this.keypadButton3.UseVisualStyleBackColor = true;
            this.keypadButton3.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton2
            // 
            resources.ApplyResources(this.keypadButton2, "keypadButton2");
            this.keypadButton2.Name = "keypadButton2";
            this.keypadButton2.Tag = "2";
            this.keypadButton2.UseVisualStyleBackColor = true;
            this.keypadButton2.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButton1
            // 
            resources.ApplyResources(this.keypadButton1, "keypadButton1");
            this.keypadButton1.Name = "keypadButton1";
            this.keypadButton1.Tag = "1";
            this.keypadButton1.UseVisualStyleBackColor = true;
            this.keypadButton1.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // keypadButtonStar
            // 
            resources.ApplyResources(this.keypadButtonStar, "keypadButtonStar");
            this.keypadButtonStar.Name = "keypadButtonStar";
            this.keypadButtonStar.Tag = "*";
            this.keypadButtonStar.UseVisualStyleBackColor = true;
            this.keypadButtonStar.Click += new System.EventHandler(this.keypadButton_Click);
            // 
            // handsetPanel
            // 
            this.handsetPanel.BackColor = System.Drawing.SystemColors.Control;
            this.handsetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.handsetPanel.Controls.Add(this.panelKeypad);
            this.handsetPanel.Controls.Add(this.handsetLiftButton);
            this.handsetPanel.Controls.Add(this.tableLayoutPanelTimers);
            this.handsetPanel.Controls.Add(this.handsetScreen);
            this.handsetPanel.Controls.Add(this.handsetPlanStatusLabel);
            this.handsetPanel.Controls.Add(this.handsetLineStatusLabel);
            resources.ApplyResources(this.handsetPanel, "handsetPanel");
            this.handsetPanel.Name = "handsetPanel";
            // 
            // handsetLiftButton
            // 
            resources.ApplyResources(this.handsetLiftButton, "handsetLiftButton");
            this.handsetLiftButton.Name = "handsetLiftButton";
            this.toolTip.SetToolTip(this.handsetLiftButton, resources.GetString("handsetLiftButton.ToolTip"));
            this.handsetLiftButton.UseVisualStyleBackColor = true;
            this.handsetLiftButton.Click += new System.EventHandler(this.handsetLiftButton_Click);
            // 
            // tableLayoutPanelTimers
            // 
            resources.ApplyResources(this.tableLayoutPanelTimers, "tableLayoutPanelTimers");
            this.tableLayoutPanelTimers.Controls.Add(this.labelShortTimer, 0, 0);
            this.tableLayoutPanelTimers.Controls.Add(this.labelLongTimer, 0, 1);
            this.tableLayoutPanelTimers.Controls.Add(this.progressBarShortTimer, 1, 0);
            this.tableLayoutPanelTimers.Controls.Add(this.progressBarLongTimer, 1, 1);
            this.tableLayoutPanelTimers.Name = "tableLayoutPanelTimers";
            // 
            // labelShortTimer
            // 
            resources.ApplyResources(this.labelShortTimer, "labelShortTimer");
            this.labelShortTimer.Name = "labelShortTimer";
            // 
            // labelLongTimer
            // 
            resources.ApplyResources(this.labelLongTimer, "labelLongTimer");
            this.labelLongTimer.Name = "labelLongTimer";
            // 
            // progressBarShortTimer
            // 
            resources.ApplyResources(this.progressBarShortTimer, "progressBarShortTimer");
            this.progressBarShortTimer.Name = "progressBarShortTimer";
            this.progressBarShortTimer.Step = -1;
            this.progressBarShortTimer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolTip.SetToolTip(this.progressBarShortTimer, resources.GetString("progressBarShortTimer.ToolTip"));
            // 
            // progressBarLongTimer
            // 
            resources.ApplyResources(this.progressBarLongTimer, "progressBarLongTimer");
            this.progressBarLongTimer.Name = "progressBarLongTimer";
            this.progressBarLongTimer.Step = -1;
            this.progressBarLongTimer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolTip.SetToolTip(this.progressBarLongTimer, resources.GetString("progressBarLongTimer.ToolTip"));
            // 
            // handsetScreen
            // 
            resources.ApplyResources(this.handsetScreen, "handsetScreen");
            this.handsetScreen.Name = "handsetScreen";
            this.toolTip.SetToolTip(this.handsetScreen, resources.GetString("handsetScreen.ToolTip"));
            this.handsetScreen.TextChanged += new System.EventHandler(this.handsetScreen_TextChanged);
            this.handsetScreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handsetScreen_KeyDown);
            // 
            // handsetPlanStatusLabel
            // 
            resources.ApplyResources(this.handsetPlanStatusLabel, "handsetPlanStatusLabel");
            this.handsetPlanStatusLabel.Name = "handsetPlanStatusLabel";
            this.toolTip.SetToolTip(this.handsetPlanStatusLabel, resources.GetString("handsetPlanStatusLabel.ToolTip"));
            // 
            // handsetLineStatusLabel
            // 
            resources.ApplyResources(this.handsetLineStatusLabel, "handsetLineStatusLabel");
            this.handsetLineStatusLabel.Name = "handsetLineStatusLabel";
            this.toolTip.SetToolTip(this.handsetLineStatusLabel, resources.GetString("handsetLineStatusLabel.ToolTip"));
            // 
            // bannerLabel
            // 
            resources.ApplyResources(this.bannerLabel, "bannerLabel");
            this.bannerLabel.Name = "bannerLabel";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // toolTip
            // 
            resources.ApplyResources(this.toolTip, "toolTip");
            // 
            // textBoxDialPlan
            // 
            resources.ApplyResources(this.textBoxDialPlan, "textBoxDialPlan");
            this.textBoxDialPlan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managerDataSet, "DialPlans.Plan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDialPlan.Name = "textBoxDialPlan";
            this.toolTip.SetToolTip(this.textBoxDialPlan, resources.GetString("textBoxDialPlan.ToolTip"));
            this.textBoxDialPlan.TextChanged += new System.EventHandler(this.textBoxDialPlan_TextChanged);
            // 
            // managerDataSet
            // 
            this.managerDataSet.DataSetName = "ManagerDataSet";
            this.managerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // addressBookDataGridView
            // 
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.addressBookDataGridView.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.addressBookDataGridView.AutoGenerateColumns = false;
            this.addressBookDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.addressBookDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.addressBookDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.addressBookDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addressBookDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.testResultDataGridViewTextBoxColumn,
            this.testResultIDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.numberDataGridViewTextBoxColumn,
            this.lineDataGridViewTextBoxColumn1,
            this.resultIDDataGridViewTextBoxColumn1});
            this.addressBookDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.addressBookDataGridView.ContextMenuStrip = this.contextMenuStripTestNumbers;
            this.addressBookDataGridView.DataMember = "PhoneBook";
            this.addressBookDataGridView.DataSource = this.managerDataSet;
            resources.ApplyResources(this.addressBookDataGridView, "addressBookDataGridView");
            this.addressBookDataGridView.Name = "addressBookDataGridView";
            this.addressBookDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.addressBookDataGridView.RowTemplate.Height = 24;
            this.toolTip.SetToolTip(this.addressBookDataGridView, resources.GetString("addressBookDataGridView.ToolTip"));
            this.addressBookDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.addressBookDataGridView_CellDoubleClick);
            this.addressBookDataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.addressBookDataGridView_RowHeaderMouseClick);
            // 
            // testResultDataGridViewTextBoxColumn
            // 
            this.testResultDataGridViewTextBoxColumn.DataPropertyName = "TestResult";
            resources.ApplyResources(this.testResultDataGridViewTextBoxColumn, "testResultDataGridViewTextBoxColumn");
            this.testResultDataGridViewTextBoxColumn.Name = "testResultDataGridViewTextBoxColumn";
            // 
            // testResultIDDataGridViewTextBoxColumn
            // 
            this.testResultIDDataGridViewTextBoxColumn.DataPropertyName = "TestResultID";
            resources.ApplyResources(this.testResultIDDataGridViewTextBoxColumn, "testResultIDDataGridViewTextBoxColumn");
            this.testResultIDDataGridViewTextBoxColumn.Name = "testResultIDDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            resources.ApplyResources(this.numberDataGridViewTextBoxColumn, "numberDataGridViewTextBoxColumn");
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            // 
            // lineDataGridViewTextBoxColumn1
            // 
            this.lineDataGridViewTextBoxColumn1.DataPropertyName = "Line";
            resources.ApplyResources(this.lineDataGridViewTextBoxColumn1, "lineDataGridViewTextBoxColumn1");
            this.lineDataGridViewTextBoxColumn1.Name = "lineDataGridViewTextBoxColumn1";
            // 
            // resultIDDataGridViewTextBoxColumn1
            // 
            this.resultIDDataGridViewTextBoxColumn1.DataPropertyName = "ResultID";
            this.resultIDDataGridViewTextBoxColumn1.CellTemplate = new ExpectedResultCell();
            this.resultIDDataGridViewTextBoxColumn1.DataSource = this.managerDataSet.ExpectedResults;
            this.resultIDDataGridViewTextBoxColumn1.DisplayMember = "Result";
            resources.ApplyResources(this.resultIDDataGridViewTextBoxColumn1, "resultIDDataGridViewTextBoxColumn1");
            this.resultIDDataGridViewTextBoxColumn1.Name = "resultIDDataGridViewTextBoxColumn1";
            this.resultIDDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.resultIDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.resultIDDataGridViewTextBoxColumn1.ValueMember = "ID";
            // 
            // contextMenuStripTestNumbers
            // 
            this.contextMenuStripTestNumbers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTest});
            this.contextMenuStripTestNumbers.Name = "contextMenuStripTestNumbers";
            resources.ApplyResources(this.contextMenuStripTestNumbers, "contextMenuStripTestNumbers");
            this.contextMenuStripTestNumbers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripTestNumbers_ItemClicked);
            // 
            // toolStripMenuItemTest
            // 
            this.toolStripMenuItemTest.Name = "toolStripMenuItemTest";
            resources.ApplyResources(this.toolStripMenuItemTest, "toolStripMenuItemTest");
            // 
            // managerDataSetBindingSource
            // 
            this.managerDataSetBindingSource.DataSource = this.sipura3000EmulaotrFormBindingSource;
            // 
            // sipura3000EmulaotrFormBindingSource
            // 
            this.sipura3000EmulaotrFormBindingSource.DataSource = typeof(Sipura3000EmulaotrForm);
            // 
            // textBoxBannerDescription
            // 
            this.textBoxBannerDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxBannerDescription, "textBoxBannerDescription");
            this.textBoxBannerDescription.Name = "textBoxBannerDescription";
            this.textBoxBannerDescription.ReadOnly = true;
            this.textBoxBannerDescription.TabStop = false;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helptoolStripMenuItem,
            this.toolStripMenuItemFile,
            this.testToolStripMenuItem,
            this.optionsToolStripMenuItem});
            resources.ApplyResources(this.mainMenuStrip, "mainMenuStrip");
            this.mainMenuStrip.Name = "mainMenuStrip";
            // 
            // helptoolStripMenuItem
            // 
            this.helptoolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helptoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutSipura3000DialPlanEmulatorToolStripMenuItem});
            this.helptoolStripMenuItem.Name = "helptoolStripMenuItem";
            resources.ApplyResources(this.helptoolStripMenuItem, "helptoolStripMenuItem");
            // 
            // aboutSipura3000DialPlanEmulatorToolStripMenuItem
            // 
            this.aboutSipura3000DialPlanEmulatorToolStripMenuItem.Name = "aboutSipura3000DialPlanEmulatorToolStripMenuItem";
            resources.ApplyResources(this.aboutSipura3000DialPlanEmulatorToolStripMenuItem, "aboutSipura3000DialPlanEmulatorToolStripMenuItem");
            this.aboutSipura3000DialPlanEmulatorToolStripMenuItem.Click += new System.EventHandler(this.aboutSipura3000DialPlanEmulatorToolStripMenuItem_Click);
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileOpen,
            this.toolStripMenuItemSaveAs});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            resources.ApplyResources(this.toolStripMenuItemFile, "toolStripMenuItemFile");
            // 
            // toolStripMenuItemFileOpen
            // 
            this.toolStripMenuItemFileOpen.Name = "toolStripMenuItemFileOpen";
            resources.ApplyResources(this.toolStripMenuItemFileOpen, "toolStripMenuItemFileOpen");
            this.toolStripMenuItemFileOpen.Click += new System.EventHandler(this.toolStripMenuItemFileOpen_Click);
            // 
            // toolStripMenuItemSaveAs
            // 
            this.toolStripMenuItemSaveAs.Name = "toolStripMenuItemSaveAs";
            resources.ApplyResources(this.toolStripMenuItemSaveAs, "toolStripMenuItemSaveAs");
            this.toolStripMenuItemSaveAs.Click += new System.EventHandler(this.toolStripMenuItemSaveAs_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testAllToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            // 
            // testAllToolStripMenuItem
            // 
            this.testAllToolStripMenuItem.Name = "testAllToolStripMenuItem";
            resources.ApplyResources(this.testAllToolStripMenuItem, "testAllToolStripMenuItem");
            this.testAllToolStripMenuItem.Click += new System.EventHandler(this.buttonTestAll_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sipuraSettingsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // sipuraSettingsToolStripMenuItem
            // 
            this.sipuraSettingsToolStripMenuItem.Name = "sipuraSettingsToolStripMenuItem";
            resources.ApplyResources(this.sipuraSettingsToolStripMenuItem, "sipuraSettingsToolStripMenuItem");
            this.sipuraSettingsToolStripMenuItem.Click += new System.EventHandler(this.sipuraSettingsToolStripMenuItem_Click);
            // 
            // panelBanner
            // 
            this.panelBanner.Controls.Add(this.textBoxBannerDescription);
            this.panelBanner.Controls.Add(this.bannerLabel);
            resources.ApplyResources(this.panelBanner, "panelBanner");
            this.panelBanner.Name = "panelBanner";
            // 
            // panelDialPlan
            // 
            this.panelDialPlan.Controls.Add(this.richTextBoxPlanCandidates);
            this.panelDialPlan.Controls.Add(this.panel2);
            this.panelDialPlan.Controls.Add(this.panel1);
            resources.ApplyResources(this.panelDialPlan, "panelDialPlan");
            this.panelDialPlan.Name = "panelDialPlan";
            // 
            // richTextBoxPlanCandidates
            // 
            resources.ApplyResources(this.richTextBoxPlanCandidates, "richTextBoxPlanCandidates");
            this.richTextBoxPlanCandidates.Name = "richTextBoxPlanCandidates";
            this.richTextBoxPlanCandidates.TextChanged += new System.EventHandler(this.richTextBoxPlanCandidates_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.handsetPanel);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxDialPlan);
            this.panel1.Controls.Add(this.labelDialPlan);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelTestNumbers
            // 
            this.panelTestNumbers.Controls.Add(this.panelTestNumbersGrid);
            this.panelTestNumbers.Controls.Add(this.labelAddressBook);
            resources.ApplyResources(this.panelTestNumbers, "panelTestNumbers");
            this.panelTestNumbers.Name = "panelTestNumbers";
            // 
            // panelTestNumbersGrid
            // 
            this.panelTestNumbersGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTestNumbersGrid.Controls.Add(this.addressBookDataGridView);
            this.panelTestNumbersGrid.Controls.Add(this.panelTestNumbersBottomPanel);
            resources.ApplyResources(this.panelTestNumbersGrid, "panelTestNumbersGrid");
            this.panelTestNumbersGrid.Name = "panelTestNumbersGrid";
            // 
            // panelTestNumbersBottomPanel
            // 
            this.panelTestNumbersBottomPanel.Controls.Add(this.buttonTestAll);
            resources.ApplyResources(this.panelTestNumbersBottomPanel, "panelTestNumbersBottomPanel");
            this.panelTestNumbersBottomPanel.Name = "panelTestNumbersBottomPanel";
            // 
            // buttonTestAll
            // 
            resources.ApplyResources(this.buttonTestAll, "buttonTestAll");
            this.buttonTestAll.Name = "buttonTestAll";
            this.buttonTestAll.UseVisualStyleBackColor = true;
            this.buttonTestAll.Click += new System.EventHandler(this.buttonTestAll_Click);
            // 
            // labelAddressBook
            // 
            resources.ApplyResources(this.labelAddressBook, "labelAddressBook");
            this.labelAddressBook.Name = "labelAddressBook";
            // 
            // resultIDDataGridViewTextBoxColumn
            // 
            this.resultIDDataGridViewTextBoxColumn.DataPropertyName = "ResultID";
            resources.ApplyResources(this.resultIDDataGridViewTextBoxColumn, "resultIDDataGridViewTextBoxColumn");
            this.resultIDDataGridViewTextBoxColumn.Name = "resultIDDataGridViewTextBoxColumn";
            this.resultIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.resultIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // lineDataGridViewTextBoxColumn
            // 
            this.lineDataGridViewTextBoxColumn.DataPropertyName = "Line";
            resources.ApplyResources(this.lineDataGridViewTextBoxColumn, "lineDataGridViewTextBoxColumn");
            this.lineDataGridViewTextBoxColumn.Name = "lineDataGridViewTextBoxColumn";
            // 
            // splitterVertical
            // 
            this.splitterVertical.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitterVertical, "splitterVertical");
            this.splitterVertical.Name = "splitterVertical";
            this.splitterVertical.TabStop = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "spm.xml";
            this.saveFileDialog.DereferenceLinks = false;
            this.saveFileDialog.FileName = "SipuraPlanManager.spm.xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "SipuraPlanManager.spm.xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // dialPlan
            // 
            this.dialPlan.Candidates = new string[] {
            "xx."};
            this.dialPlan.HasMatchingCandidate = false;
            this.dialPlan.LongTime = System.TimeSpan.Parse("00:00:10");
            this.dialPlan.LongTimerValue = 0;
            this.dialPlan.ShortTime = System.TimeSpan.Parse("00:00:03");
            this.dialPlan.ShortTimerValue = 0;
            this.dialPlan.Text = "xx.";
            // 
            // Sipura3000EmulaotrForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitterVertical);
            this.Controls.Add(this.panelTestNumbers);
            this.Controls.Add(this.panelDialPlan);
            this.Controls.Add(this.panelBanner);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Sipura3000EmulaotrForm";
            this.Shown += new System.EventHandler(this.Sipura3000EmulaotrForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Sipura3000EmulaotrForm_FormClosing);
            this.Load += new System.EventHandler(this.Sipura3000EmulaotrForm_Load);
            this.panelKeypad.ResumeLayout(false);
            this.tableLayoutPanelKeypad.ResumeLayout(false);
            this.handsetPanel.ResumeLayout(false);
            this.handsetPanel.PerformLayout();
            this.tableLayoutPanelTimers.ResumeLayout(false);
            this.tableLayoutPanelTimers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookDataGridView)).EndInit();
            this.contextMenuStripTestNumbers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managerDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipura3000EmulaotrFormBindingSource)).EndInit();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.panelBanner.ResumeLayout(false);
            this.panelBanner.PerformLayout();
            this.panelDialPlan.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTestNumbers.ResumeLayout(false);
            this.panelTestNumbers.PerformLayout();
            this.panelTestNumbersGrid.ResumeLayout(false);
            this.panelTestNumbersBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
