// The main window's controls, laid out and wired as the Windows Forms designer writes them:
// the ribbon (start, project and help tabs, start menu), the warning bar, the help pane, the ten
// pages of the TabbedPanel and the status bar. Only stand-in APIs; nothing here reads files or
// the network.
namespace App
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, lays out and wires the window's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Templates\\new\\_Preview.htm",
            "Preview page"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Templates\\new\\autorun.inf",
            "Start settings"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Templates\\new\\index.htm",
            "Start page"}, -1);
            this.ribbonControl = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanelMain = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelSecondary = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelHelp = new DevComponents.DotNetBar.RibbonPanel();
            this.newProjectItem = new DevComponents.DotNetBar.ButtonItem();
            this.openProjectItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarFile = new DevComponents.DotNetBar.RibbonBar();
            this.startHelpItem = new DevComponents.DotNetBar.ButtonItem();
            this.startGuideItem = new DevComponents.DotNetBar.ButtonItem();
            this.startHelpBar = new DevComponents.DotNetBar.RibbonBar();
            this.aboutItem = new DevComponents.DotNetBar.ButtonItem();
            this.helpItem = new DevComponents.DotNetBar.ButtonItem();
            this.exitItem = new DevComponents.DotNetBar.ButtonItem();
            this.designButton = new DevComponents.DotNetBar.ButtonItem();
            this.layoutButton = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarLayout = new DevComponents.DotNetBar.RibbonBar();
            this.exportButton = new DevComponents.DotNetBar.ButtonItem();
            this.recentItemFourButton = new DevComponents.DotNetBar.ButtonItem();
            this.deleteButton2 = new DevComponents.DotNetBar.ButtonItem();
            this.closeItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarView = new DevComponents.DotNetBar.RibbonBar();
            this.alignBottomButton = new DevComponents.DotNetBar.ButtonItem();
            this.bringToFrontButton = new DevComponents.DotNetBar.ButtonItem();
            this.editModeButton = new DevComponents.DotNetBar.ButtonItem();
            this.newMenuItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarDesign = new DevComponents.DotNetBar.RibbonBar();
            this.distributeButton = new DevComponents.DotNetBar.ButtonItem();
            this.copyToFolderItem = new DevComponents.DotNetBar.ButtonItem();
            this.openFolderItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarExport = new DevComponents.DotNetBar.RibbonBar();
            this.helpContentsItem = new DevComponents.DotNetBar.ButtonItem();
            this.newProjectHelpItem = new DevComponents.DotNetBar.ButtonItem();
            this.prerequisitesItem = new DevComponents.DotNetBar.ButtonItem();
            this.versionItem = new DevComponents.DotNetBar.ButtonItem();
            this.aboutButton = new DevComponents.DotNetBar.ButtonItem();
            this.contactButton = new DevComponents.DotNetBar.ButtonItem();
            this.helpRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.gettingStartedItem = new DevComponents.DotNetBar.ButtonItem();
            this.trialNoticeItem = new DevComponents.DotNetBar.ButtonItem();
            this.expiryNoticeItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarOptions = new DevComponents.DotNetBar.RibbonBar();
            this.setupFileItem = new DevComponents.DotNetBar.ButtonItem();
            this.runtimeFileItem = new DevComponents.DotNetBar.ButtonItem();
            this.licenseFileItem = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarTools = new DevComponents.DotNetBar.RibbonBar();
            this.blueStyleButton = new DevComponents.DotNetBar.ButtonItem();
            this.copyButton = new DevComponents.DotNetBar.ButtonItem();
            this.blackStyleButton = new DevComponents.DotNetBar.ButtonItem();
            this.findButton = new DevComponents.DotNetBar.ButtonItem();
            this.exitMenuItem = new DevComponents.DotNetBar.ButtonItem();
            this.exitButton2 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarEdit = new DevComponents.DotNetBar.RibbonBar();
            this.firstRibbonTab = new DevComponents.DotNetBar.RibbonTabItem();
            this.homeTab = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabAbout = new DevComponents.DotNetBar.RibbonTabItem();
            this.appMenuButton = new DevComponents.DotNetBar.Office2007StartButton();
            this.quickAccessCustomizeItem = new DevComponents.DotNetBar.QatCustomizeItem();
            this.fileItems = new DevComponents.DotNetBar.ItemContainer();
            this.newButton = new DevComponents.DotNetBar.ButtonItem();
            this.openButton = new DevComponents.DotNetBar.ButtonItem();
            this.saveButton = new DevComponents.DotNetBar.ButtonItem();
            this.closeButton = new DevComponents.DotNetBar.ButtonItem();
            this.exitAppItem = new DevComponents.DotNetBar.ButtonItem();
            this.recentItems = new DevComponents.DotNetBar.ItemContainer();
            this.recentLabel = new DevComponents.DotNetBar.LabelItem();
            this.exportItemsContainer = new DevComponents.DotNetBar.ItemContainer();
            this.statusLabel = new DevComponents.DotNetBar.LabelItem();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.mainBar = new DevComponents.DotNetBar.Bar();
            this.helpExpandablePanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.tabPanel = new branolix.Common.Gui.TabbedPanel();
            this.mainPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.captionPanel = new DevComponents.DotNetBar.PanelEx();
            this.startTitleLabel = new System.Windows.Forms.Label();
            this.dashboardPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.ribbonBackPanel = new DevComponents.DotNetBar.PanelEx();
            this.generalTitleLabel = new System.Windows.Forms.Label();
            this.settingsPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.exportPanelEx = new DevComponents.DotNetBar.PanelEx();
            this.projectTitleLabel = new System.Windows.Forms.Label();
            this.helpPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.itemBackgroundPanel = new DevComponents.DotNetBar.PanelEx();
            this.optionsTitleLabel = new System.Windows.Forms.Label();
            this.homePanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.itemBorderPanel = new DevComponents.DotNetBar.PanelEx();
            this.discTitleLabel = new System.Windows.Forms.Label();
            this.tabFifth = new branolix.Common.Gui.TabbedPanelTab();
            this.itemTextPanel = new DevComponents.DotNetBar.PanelEx();
            this.layoutTitleLabel = new System.Windows.Forms.Label();
            this.tabSixth = new branolix.Common.Gui.TabbedPanelTab();
            this.editPanelEx = new DevComponents.DotNetBar.PanelEx();
            this.appearanceTitleLabel = new System.Windows.Forms.Label();
            this.reportsPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.itemPressedPanel = new DevComponents.DotNetBar.PanelEx();
            this.filesTitleLabel = new System.Windows.Forms.Label();
            this.adminPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.itemCheckedPanel = new DevComponents.DotNetBar.PanelEx();
            this.licenceTitleLabel = new System.Windows.Forms.Label();
            this.supportPanelTab = new branolix.Common.Gui.TabbedPanelTab();
            this.historyPanelEx = new DevComponents.DotNetBar.PanelEx();
            this.windowTitleLabel = new System.Windows.Forms.Label();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.discNameLabel = new DevComponents.DotNetBar.LabelX();
            this.discNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.browseButton = new DevComponents.DotNetBar.ButtonX();
            this.folderLabel = new DevComponents.DotNetBar.LabelX();
            this.folderTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.folderBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.volumeLabelLabel = new DevComponents.DotNetBar.LabelX();
            this.volumeLabelTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.overwriteCheckBox2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.volumeNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.productNameLabel = new DevComponents.DotNetBar.LabelX();
            this.productNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.companyNameLabel = new DevComponents.DotNetBar.LabelX();
            this.companyNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.autorunCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.discPathLabel = new DevComponents.DotNetBar.LabelX();
            this.discPathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.discPathBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.commentLabel = new DevComponents.DotNetBar.LabelX();
            this.nameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hintLabel = new DevComponents.DotNetBar.LabelX();
            this.fileNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.detailLabel = new DevComponents.DotNetBar.LabelX();
            this.commentTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.previewLabel = new DevComponents.DotNetBar.LabelX();
            this.addressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.previewButton2 = new DevComponents.DotNetBar.ButtonX();
            this.previewCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.autoHideCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.readOnlyCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.startupCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.hiddenCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tipsCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.matchCaseCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.wholeWordCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.wrapCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.sourceLabel = new DevComponents.DotNetBar.LabelX();
            this.SourceBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sourceChooseButton = new DevComponents.DotNetBar.ButtonX();
            this.filterLabel = new DevComponents.DotNetBar.LabelX();
            this.FilterBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.filterChooseButton = new DevComponents.DotNetBar.ButtonX();
            this.overwriteCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.speedLabel = new DevComponents.DotNetBar.LabelX();
            this.speedComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.formatLabel = new DevComponents.DotNetBar.LabelX();
            this.formatComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.testCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.bufferCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.simulateCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.closeDiscCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ejectAfterBurnCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.includeSubfoldersCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.verifyCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.commentFileLabel = new DevComponents.DotNetBar.LabelX();
            this.commentBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.commentBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.marginLabel = new DevComponents.DotNetBar.LabelX();
            this.marginInput = new DevComponents.Editors.DoubleInput();
            this.rulerExpandablePanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.gridExpandablePanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.showRulersCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rulerStepLabel = new DevComponents.DotNetBar.LabelX();
            this.rulerStepInput = new DevComponents.Editors.IntegerInput();
            this.languageComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rulerUnitsLabel = new DevComponents.DotNetBar.LabelX();
            this.rulerUnitsInput = new DevComponents.Editors.IntegerInput();
            this.unitsComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.autoSaveCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.snapToGridCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.showGridCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gridWidthLabel = new DevComponents.DotNetBar.LabelX();
            this.gridWidthInput = new DevComponents.Editors.IntegerInput();
            this.gridHeightLabel = new DevComponents.DotNetBar.LabelX();
            this.gridHeightInput = new DevComponents.Editors.IntegerInput();
            this.checkForUpdatesCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.undoLevelsLabel = new DevComponents.DotNetBar.LabelX();
            this.undoLevelsInput = new DevComponents.Editors.IntegerInput();
            this.recentFilesCountLabel = new DevComponents.DotNetBar.LabelX();
            this.recentFilesCountInput = new DevComponents.Editors.IntegerInput();
            this.colorLabel = new DevComponents.DotNetBar.LabelX();
            this.colorPickerButton = new DevComponents.DotNetBar.ColorPickerButton();
            this.boldCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.italicCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.logoLabel = new DevComponents.DotNetBar.LabelX();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.logoBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.logoRemoveButton = new DevComponents.DotNetBar.ButtonX();
            this.splashLabel = new DevComponents.DotNetBar.LabelX();
            this.splashPictureBox = new System.Windows.Forms.PictureBox();
            this.splashBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.splashRemoveButton = new DevComponents.DotNetBar.ButtonX();
            this.filesLabel = new DevComponents.DotNetBar.LabelX();
            this.FileListView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.moveUpButton = new DevComponents.DotNetBar.ButtonX();
            this.moveDownButton = new DevComponents.DotNetBar.ButtonX();
            this.pathLabel = new DevComponents.DotNetBar.LabelX();
            this.TargetFolderBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.targetBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.targetClearButton = new DevComponents.DotNetBar.ButtonX();
            this.copyFilesButton = new DevComponents.DotNetBar.ButtonX();
            this.mediaTypeLabel = new DevComponents.DotNetBar.LabelX();
            this.mediaTypeComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.licenseBar = new DevComponents.DotNetBar.Bar();
            this.addLicenseButton = new DevComponents.DotNetBar.ButtonItem();
            this.removeLicenseButton = new DevComponents.DotNetBar.ButtonItem();
            this.descriptionLabel = new DevComponents.DotNetBar.LabelX();
            this.descriptionTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sizeLabel = new DevComponents.DotNetBar.LabelX();
            this.sizeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SubmitButton = new DevComponents.DotNetBar.ButtonX();
            this.registerCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.licenseKeyLabel = new DevComponents.DotNetBar.LabelX();
            this.licenseKeyTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.registerLabel = new DevComponents.DotNetBar.LabelX();
            this.LogBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.downloadButton = new DevComponents.DotNetBar.ButtonX();
            this.xPositionLabel = new DevComponents.DotNetBar.LabelX();
            this.xPositionInput = new DevComponents.Editors.IntegerInput();
            this.yPositionLabel = new DevComponents.DotNetBar.LabelX();
            this.yPositionInput = new DevComponents.Editors.IntegerInput();
            this.widthLabel = new DevComponents.DotNetBar.LabelX();
            this.widthInput = new DevComponents.Editors.IntegerInput();
            this.heightLabel = new DevComponents.DotNetBar.LabelX();
            this.heightInput = new DevComponents.Editors.IntegerInput();
            this.soundLabel = new DevComponents.DotNetBar.LabelX();
            this.SearchBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.soundBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.soundRemoveButton = new DevComponents.DotNetBar.ButtonX();
            this.soundPlayButton = new DevComponents.DotNetBar.ButtonX();
            this.soundStopButton = new DevComponents.DotNetBar.ButtonX();
            this.versionInfoLabel = new DevComponents.DotNetBar.LabelX();
            this.buildInfoLabel = new DevComponents.DotNetBar.LabelX();
            this.helpLinkButton = new DevComponents.DotNetBar.ButtonX();
            this.supportButton = new DevComponents.DotNetBar.ButtonX();
            this.speedItemOne = new DevComponents.Editors.ComboItem();
            this.speedItemTwo = new DevComponents.Editors.ComboItem();
            this.layerItem = new DevComponents.Editors.ComboItem();
            this.formatItemOne = new DevComponents.Editors.ComboItem();
            this.formatItemTwo = new DevComponents.Editors.ComboItem();
            this.formatItemThree = new DevComponents.Editors.ComboItem();
            this.languageItemOne = new DevComponents.Editors.ComboItem();
            this.languageItemTwo = new DevComponents.Editors.ComboItem();
            this.languageItemThree = new DevComponents.Editors.ComboItem();
            this.languageItemFour = new DevComponents.Editors.ComboItem();
            this.fileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.targetColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.noteColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.licenseOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.DelayTimer = new System.Windows.Forms.Timer(this.components);
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip(this.components);
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonControl.SuspendLayout();
            this.ribbonPanelMain.SuspendLayout();
            this.ribbonPanelSecondary.SuspendLayout();
            this.ribbonPanelHelp.SuspendLayout();
            this.helpExpandablePanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.mainPanelTab.SuspendLayout();
            this.captionPanel.SuspendLayout();
            this.dashboardPanelTab.SuspendLayout();
            this.ribbonBackPanel.SuspendLayout();
            this.settingsPanelTab.SuspendLayout();
            this.exportPanelEx.SuspendLayout();
            this.helpPanelTab.SuspendLayout();
            this.itemBackgroundPanel.SuspendLayout();
            this.homePanelTab.SuspendLayout();
            this.itemBorderPanel.SuspendLayout();
            this.tabFifth.SuspendLayout();
            this.itemTextPanel.SuspendLayout();
            this.tabSixth.SuspendLayout();
            this.editPanelEx.SuspendLayout();
            this.reportsPanelTab.SuspendLayout();
            this.itemPressedPanel.SuspendLayout();
            this.adminPanelTab.SuspendLayout();
            this.itemCheckedPanel.SuspendLayout();
            this.supportPanelTab.SuspendLayout();
            this.historyPanelEx.SuspendLayout();
            this.rulerExpandablePanel.SuspendLayout();
            this.gridExpandablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Controls.Add(this.ribbonPanelMain);
            this.ribbonControl.Controls.Add(this.ribbonPanelSecondary);
            this.ribbonControl.Controls.Add(this.ribbonPanelHelp);
            this.ribbonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl.Expanded = global::App.Properties.Settings.Default.RibbonExpanded;
            this.ribbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.firstRibbonTab,
            this.homeTab,
            this.ribbonTabAbout});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.appMenuButton,
            this.quickAccessCustomizeItem});
            this.ribbonControl.Size = new System.Drawing.Size(984, 154);
            this.ribbonControl.TabIndex = 0;
            this.ribbonControl.TitleText = "Designer";
            this.ribbonControl.SelectedRibbonTabItemChanged += new System.EventHandler(this.OnRibbonSelectedTabChanged);
            // 
            // ribbonPanelMain
            // 
            this.ribbonPanelMain.Controls.Add(this.startHelpBar);
            this.ribbonPanelMain.Controls.Add(this.ribbonBarFile);
            this.ribbonPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelMain.Location = new System.Drawing.Point(0, 28);
            this.ribbonPanelMain.Name = "ribbonPanelMain";
            this.ribbonPanelMain.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelMain.Size = new System.Drawing.Size(984, 126);
            this.ribbonPanelMain.TabIndex = 1;
            // 
            // ribbonBarFile
            // 
            this.ribbonBarFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarFile.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newProjectItem,
            this.openProjectItem});
            this.ribbonBarFile.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarFile.Name = "ribbonBarFile";
            this.ribbonBarFile.Size = new System.Drawing.Size(126, 123);
            this.ribbonBarFile.TabIndex = 0;
            this.ribbonBarFile.Text = "Project";
            // 
            // startHelpBar
            // 
            this.startHelpBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.startHelpBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.startHelpItem,
            this.startGuideItem});
            this.startHelpBar.Location = new System.Drawing.Point(129, 0);
            this.startHelpBar.Name = "startHelpBar";
            this.startHelpBar.Size = new System.Drawing.Size(150, 123);
            this.startHelpBar.TabIndex = 1;
            this.startHelpBar.Text = "Help";
            // 
            // ribbonPanelSecondary
            // 
            this.ribbonPanelSecondary.Controls.Add(this.ribbonBarExport);
            this.ribbonPanelSecondary.Controls.Add(this.ribbonBarDesign);
            this.ribbonPanelSecondary.Controls.Add(this.ribbonBarView);
            this.ribbonPanelSecondary.Controls.Add(this.ribbonBarLayout);
            this.ribbonPanelSecondary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelSecondary.Location = new System.Drawing.Point(0, 28);
            this.ribbonPanelSecondary.Name = "ribbonPanelSecondary";
            this.ribbonPanelSecondary.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelSecondary.Size = new System.Drawing.Size(984, 126);
            this.ribbonPanelSecondary.TabIndex = 2;
            // 
            // ribbonBarLayout
            // 
            this.ribbonBarLayout.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarLayout.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.aboutItem,
            this.helpItem,
            this.exitItem,
            this.designButton,
            this.layoutButton});
            this.ribbonBarLayout.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarLayout.Name = "ribbonBarLayout";
            this.ribbonBarLayout.Size = new System.Drawing.Size(168, 123);
            this.ribbonBarLayout.TabIndex = 0;
            this.ribbonBarLayout.Text = "Pages";
            // 
            // ribbonBarView
            // 
            this.ribbonBarView.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarView.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.exportButton,
            this.recentItemFourButton,
            this.deleteButton2,
            this.closeItem});
            this.ribbonBarView.Location = new System.Drawing.Point(171, 0);
            this.ribbonBarView.Name = "ribbonBarView";
            this.ribbonBarView.Size = new System.Drawing.Size(151, 123);
            this.ribbonBarView.TabIndex = 1;
            this.ribbonBarView.Text = "More pages";
            // 
            // ribbonBarDesign
            // 
            this.ribbonBarDesign.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarDesign.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.alignBottomButton,
            this.bringToFrontButton,
            this.editModeButton,
            this.newMenuItem});
            this.ribbonBarDesign.Location = new System.Drawing.Point(322, 0);
            this.ribbonBarDesign.Name = "ribbonBarDesign";
            this.ribbonBarDesign.Size = new System.Drawing.Size(165, 123);
            this.ribbonBarDesign.TabIndex = 2;
            this.ribbonBarDesign.Text = "Project";
            // 
            // ribbonBarExport
            // 
            this.ribbonBarExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarExport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.distributeButton,
            this.copyToFolderItem,
            this.openFolderItem});
            this.ribbonBarExport.Location = new System.Drawing.Point(487, 0);
            this.ribbonBarExport.Name = "ribbonBarExport";
            this.ribbonBarExport.Size = new System.Drawing.Size(181, 123);
            this.ribbonBarExport.TabIndex = 3;
            this.ribbonBarExport.Text = "Files";
            // 
            // ribbonPanelHelp
            // 
            this.ribbonPanelHelp.Controls.Add(this.ribbonBarEdit);
            this.ribbonPanelHelp.Controls.Add(this.ribbonBarTools);
            this.ribbonPanelHelp.Controls.Add(this.ribbonBarOptions);
            this.ribbonPanelHelp.Controls.Add(this.helpRibbonBar);
            this.ribbonPanelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelHelp.Location = new System.Drawing.Point(0, 28);
            this.ribbonPanelHelp.Name = "ribbonPanelHelp";
            this.ribbonPanelHelp.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelHelp.Size = new System.Drawing.Size(984, 126);
            this.ribbonPanelHelp.TabIndex = 3;
            // 
            // helpRibbonBar
            // 
            this.helpRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.helpContentsItem,
            this.newProjectHelpItem,
            this.prerequisitesItem,
            this.versionItem,
            this.aboutButton,
            this.contactButton});
            this.helpRibbonBar.Location = new System.Drawing.Point(3, 0);
            this.helpRibbonBar.Name = "helpRibbonBar";
            this.helpRibbonBar.Size = new System.Drawing.Size(319, 123);
            this.helpRibbonBar.TabIndex = 0;
            this.helpRibbonBar.Text = "Help";
            // 
            // ribbonBarOptions
            // 
            this.ribbonBarOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarOptions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gettingStartedItem,
            this.trialNoticeItem,
            this.expiryNoticeItem});
            this.ribbonBarOptions.Location = new System.Drawing.Point(322, 0);
            this.ribbonBarOptions.Name = "ribbonBarOptions";
            this.ribbonBarOptions.Size = new System.Drawing.Size(150, 123);
            this.ribbonBarOptions.TabIndex = 1;
            this.ribbonBarOptions.Text = "Guides";
            // 
            // ribbonBarTools
            // 
            this.ribbonBarTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarTools.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.setupFileItem,
            this.runtimeFileItem,
            this.licenseFileItem});
            this.ribbonBarTools.Location = new System.Drawing.Point(472, 0);
            this.ribbonBarTools.Name = "ribbonBarTools";
            this.ribbonBarTools.Size = new System.Drawing.Size(126, 123);
            this.ribbonBarTools.TabIndex = 2;
            this.ribbonBarTools.Text = "Checks";
            // 
            // ribbonBarEdit
            // 
            this.ribbonBarEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarEdit.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.blueStyleButton,
            this.copyButton,
            this.blackStyleButton,
            this.findButton,
            this.exitMenuItem,
            this.exitButton2});
            this.ribbonBarEdit.Location = new System.Drawing.Point(598, 0);
            this.ribbonBarEdit.Name = "ribbonBarEdit";
            this.ribbonBarEdit.Size = new System.Drawing.Size(335, 123);
            this.ribbonBarEdit.TabIndex = 3;
            this.ribbonBarEdit.Text = "Style";
            // 
            // firstRibbonTab
            // 
            this.firstRibbonTab.Checked = true;
            this.firstRibbonTab.Name = "firstRibbonTab";
            this.firstRibbonTab.Panel = this.ribbonPanelMain;
            this.firstRibbonTab.Text = "Start";
            // 
            // homeTab
            // 
            this.homeTab.Name = "homeTab";
            this.homeTab.Panel = this.ribbonPanelSecondary;
            this.homeTab.Text = "Project";
            // 
            // ribbonTabAbout
            // 
            this.ribbonTabAbout.Name = "ribbonTabAbout";
            this.ribbonTabAbout.Panel = this.ribbonPanelHelp;
            this.ribbonTabAbout.Text = "Help";
            // 
            // appMenuButton
            // 
            this.appMenuButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileItems,
            this.recentItems});
            this.appMenuButton.Name = "appMenuButton";
            this.appMenuButton.Size = new System.Drawing.Size(56, 23);
            this.appMenuButton.Text = "File";
            // 
            // fileItems
            // 
            this.fileItems.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newButton,
            this.openButton,
            this.saveButton,
            this.closeButton,
            this.exitAppItem});
            this.fileItems.Name = "fileItems";
            // 
            // newButton
            // 
            this.newButton.Name = "newButton";
            this.newButton.Text = "New project...";
            this.newButton.Click += new System.EventHandler(this.OnSaveAsClicked);
            // 
            // openButton
            // 
            this.openButton.Name = "openButton";
            this.openButton.Text = "Open project...";
            this.openButton.Click += new System.EventHandler(this.OnOpenClicked);
            // 
            // saveButton
            // 
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "Save project";
            this.saveButton.Click += new System.EventHandler(this.UpdateRecentFiles);
            // 
            // closeButton
            // 
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "Close project";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClicked);
            // 
            // exitAppItem
            // 
            this.exitAppItem.Name = "exitAppItem";
            this.exitAppItem.Text = "Exit";
            this.exitAppItem.Click += (sender, e) => this.Close();
            // 
            // recentItems
            // 
            this.recentItems.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.recentLabel,
            this.exportItemsContainer});
            this.recentItems.Name = "recentItems";
            // 
            // recentLabel
            // 
            this.recentLabel.Name = "recentLabel";
            this.recentLabel.Text = "Recent projects";
            // 
            // exportItemsContainer
            // 
            this.exportItemsContainer.Name = "exportItemsContainer";
            // 
            // quickAccessCustomizeItem
            // 
            this.quickAccessCustomizeItem.Name = "quickAccessCustomizeItem";
            // 
            // addLicenseButton
            // 
            this.addLicenseButton.Name = "addLicenseButton";
            this.addLicenseButton.Text = "Add";
            this.addLicenseButton.Click += new System.EventHandler(this.AddComboItem);
            // 
            // removeLicenseButton
            // 
            this.removeLicenseButton.Name = "removeLicenseButton";
            this.removeLicenseButton.Text = "Remove";
            this.removeLicenseButton.Click += new System.EventHandler(this.RemoveComboItem);
            // 
            // newProjectItem
            // 
            this.newProjectItem.Name = "newProjectItem";
            this.newProjectItem.Text = "New project";
            this.newProjectItem.Click += new System.EventHandler(this.OnSaveAsClicked);
            // 
            // openProjectItem
            // 
            this.openProjectItem.Name = "openProjectItem";
            this.openProjectItem.Text = "Open project";
            this.openProjectItem.Click += new System.EventHandler(this.OnOpenClicked);
            // 
            // startHelpItem
            // 
            this.startHelpItem.Name = "startHelpItem";
            this.startHelpItem.Text = "Help contents";
            this.startHelpItem.Click += new System.EventHandler(this.ShowStartupNotice);
            // 
            // startGuideItem
            // 
            this.startGuideItem.Name = "startGuideItem";
            this.startGuideItem.Text = "Getting started";
            this.startGuideItem.Click += new System.EventHandler(this.ShowStartupNotice2);
            // 
            // aboutItem
            // 
            this.aboutItem.Checked = true;
            this.aboutItem.Name = "VideoNew";
            this.aboutItem.Text = "General";
            this.aboutItem.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // helpItem
            // 
            this.helpItem.Name = "VideoOpen";
            this.helpItem.Text = "Project";
            this.helpItem.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // exitItem
            // 
            this.exitItem.Name = "VideoSave";
            this.exitItem.Text = "Options";
            this.exitItem.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // designButton
            // 
            this.designButton.Name = "VideoClose";
            this.designButton.Text = "Disc";
            this.designButton.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // layoutButton
            // 
            this.layoutButton.Name = "VideoTest";
            this.layoutButton.Text = "Layout";
            this.layoutButton.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // exportButton
            // 
            this.exportButton.Name = "AppAbout";
            this.exportButton.Text = "Appearance";
            this.exportButton.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // recentItemFourButton
            // 
            this.recentItemFourButton.Name = "AppHelpShowHelp";
            this.recentItemFourButton.Text = "Files";
            this.recentItemFourButton.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // deleteButton2
            // 
            this.deleteButton2.Name = "OnlineFeedback";
            this.deleteButton2.Text = "Licence";
            this.deleteButton2.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // closeItem
            // 
            this.closeItem.Name = "TestTaskbarNotification";
            this.closeItem.Text = "Window";
            this.closeItem.Click += new System.EventHandler(this.OnPageButtonClicked);
            // 
            // alignBottomButton
            // 
            this.alignBottomButton.Name = "alignBottomButton";
            this.alignBottomButton.Text = "Save";
            this.alignBottomButton.Click += new System.EventHandler(this.UpdateRecentFiles);
            // 
            // bringToFrontButton
            // 
            this.bringToFrontButton.Name = "bringToFrontButton";
            this.bringToFrontButton.Text = "Preview";
            this.bringToFrontButton.Click += new System.EventHandler(this.OnViewFileClicked);
            // 
            // editModeButton
            // 
            this.editModeButton.Name = "editModeButton";
            this.editModeButton.Text = "Edit project file";
            this.editModeButton.Click += new System.EventHandler(this.HandleSaveAndOpenLog);
            // 
            // newMenuItem
            // 
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Text = "Close";
            this.newMenuItem.Click += new System.EventHandler(this.OnCloseClicked);
            // 
            // distributeButton
            // 
            this.distributeButton.Name = "distributeButton";
            this.distributeButton.Text = "Copy starter files";
            this.distributeButton.Click += new System.EventHandler(this.CopyFiles);
            // 
            // copyToFolderItem
            // 
            this.copyToFolderItem.Name = "copyToFolderItem";
            this.copyToFolderItem.Text = "Copy to folder...";
            this.copyToFolderItem.Click += new System.EventHandler(this.OnCopyToFolder);
            // 
            // openFolderItem
            // 
            this.openFolderItem.Name = "openFolderItem";
            this.openFolderItem.Text = "Open project folder";
            this.openFolderItem.Click += new System.EventHandler(this.OnOpenInExternalBrowser);
            // 
            // helpContentsItem
            // 
            this.helpContentsItem.Name = "helpContentsItem";
            this.helpContentsItem.Text = "Help contents";
            this.helpContentsItem.Click += new System.EventHandler(this.ShowStartupNotice);
            // 
            // newProjectHelpItem
            // 
            this.newProjectHelpItem.Name = "newProjectHelpItem";
            this.newProjectHelpItem.Text = "Help on new projects";
            this.newProjectHelpItem.Click += new System.EventHandler(this.HandleExistenceCheck);
            // 
            // prerequisitesItem
            // 
            this.prerequisitesItem.Name = "prerequisitesItem";
            this.prerequisitesItem.Text = "Prerequisites";
            this.prerequisitesItem.Click += new System.EventHandler(this.OnCheckPrerequisites);
            // 
            // versionItem
            // 
            this.versionItem.Name = "versionItem";
            this.versionItem.Text = "Version";
            this.versionItem.Click += new System.EventHandler(this.ShowVersionReport);
            // 
            // aboutButton
            // 
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Text = "About";
            this.aboutButton.Click += new System.EventHandler(this.OnAboutClicked);
            // 
            // contactButton
            // 
            this.contactButton.Name = "contactButton";
            this.contactButton.Text = "Product information";
            this.contactButton.Click += new System.EventHandler(this.OnShowAbout);
            // 
            // gettingStartedItem
            // 
            this.gettingStartedItem.Name = "gettingStartedItem";
            this.gettingStartedItem.Text = "Getting started";
            this.gettingStartedItem.Click += new System.EventHandler(this.ShowStartupNotice2);
            // 
            // trialNoticeItem
            // 
            this.trialNoticeItem.Name = "trialNoticeItem";
            this.trialNoticeItem.Text = "Trial version";
            this.trialNoticeItem.Click += new System.EventHandler(this.ShowTrialNotice);
            // 
            // expiryNoticeItem
            // 
            this.expiryNoticeItem.Name = "expiryNoticeItem";
            this.expiryNoticeItem.Text = "Licence expiry";
            this.expiryNoticeItem.Click += new System.EventHandler(this.ShowExpiryNotice);
            // 
            // setupFileItem
            // 
            this.setupFileItem.Name = "setupFileItem";
            this.setupFileItem.Text = "Setup file";
            this.setupFileItem.Click += new System.EventHandler(this.ProbeSetupFile);
            // 
            // runtimeFileItem
            // 
            this.runtimeFileItem.Name = "runtimeFileItem";
            this.runtimeFileItem.Text = "Runtime file";
            this.runtimeFileItem.Click += new System.EventHandler(this.ProbeRuntimeFile);
            // 
            // licenseFileItem
            // 
            this.licenseFileItem.Name = "licenseFileItem";
            this.licenseFileItem.Text = "Licence file";
            this.licenseFileItem.Click += new System.EventHandler(this.ProbeLicenseFile);
            // 
            // blueStyleButton
            // 
            this.blueStyleButton.Name = "blueStyleButton";
            this.blueStyleButton.OptionGroup = "style";
            this.blueStyleButton.Text = "Windows 7";
            this.blueStyleButton.Click += new System.EventHandler(this.OnApplyWindows7Style);
            // 
            // copyButton
            // 
            this.copyButton.Name = "copyButton";
            this.copyButton.OptionGroup = "style";
            this.copyButton.Text = "Office 2010 Blue";
            this.copyButton.Click += new System.EventHandler(this.OnApplyOffice2010BlueStyle);
            // 
            // blackStyleButton
            // 
            this.blackStyleButton.Name = "blackStyleButton";
            this.blackStyleButton.OptionGroup = "style";
            this.blackStyleButton.Text = "Office 2010 Silver";
            this.blackStyleButton.Click += new System.EventHandler(this.OnApplyOffice2010SilverStyle);
            // 
            // findButton
            // 
            this.findButton.Name = "findButton";
            this.findButton.OptionGroup = "style";
            this.findButton.Text = "Office 2010 Black";
            this.findButton.Click += new System.EventHandler(this.OnApplyOffice2010BlackStyle);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.OptionGroup = "style";
            this.exitMenuItem.Text = "Visual Studio 2010";
            this.exitMenuItem.Click += new System.EventHandler(this.OnApplyBlueStyle);
            // 
            // exitButton2
            // 
            this.exitButton2.Name = "exitButton2";
            this.exitButton2.OptionGroup = "style";
            this.exitButton2.Text = "Metro";
            this.exitButton2.Click += new System.EventHandler(this.OnApplyMetroStyle);
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(170)))));
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox.Location = new System.Drawing.Point(0, 154);
            this.warningBox.Name = "warningBox";
            this.warningBox.OptionsButtonVisible = false;
            this.warningBox.Size = new System.Drawing.Size(984, 30);
            this.warningBox.TabIndex = 1;
            this.warningBox.Text = "";
            this.warningBox.Visible = false;
            this.warningBox.CloseClick += new System.EventHandler(this.HandleWarningClick);
            this.warningBox.TextChanged += new System.EventHandler(this.HandleWarningShown);
            // 
            // mainBar
            // 
            this.mainBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.statusLabel});
            this.mainBar.Location = new System.Drawing.Point(0, 534);
            this.mainBar.Name = "mainBar";
            this.mainBar.Size = new System.Drawing.Size(984, 26);
            this.mainBar.TabIndex = 4;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Text = "";
            // 
            // helpExpandablePanel
            // 
            this.helpExpandablePanel.Controls.Add(this.versionInfoLabel);
            this.helpExpandablePanel.Controls.Add(this.buildInfoLabel);
            this.helpExpandablePanel.Controls.Add(this.helpLinkButton);
            this.helpExpandablePanel.Controls.Add(this.supportButton);
            this.helpExpandablePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpExpandablePanel.Location = new System.Drawing.Point(784, 154);
            this.helpExpandablePanel.Name = "helpExpandablePanel";
            this.helpExpandablePanel.Size = new System.Drawing.Size(200, 380);
            this.helpExpandablePanel.TabIndex = 3;
            this.helpExpandablePanel.TitleText = "Help";
            // 
            // versionInfoLabel
            // 
            this.versionInfoLabel.Location = new System.Drawing.Point(10, 36);
            this.versionInfoLabel.Name = "versionInfoLabel";
            this.versionInfoLabel.Size = new System.Drawing.Size(180, 40);
            this.versionInfoLabel.TabIndex = 0;
            this.versionInfoLabel.Text = "<a href=\"" + StringDecryptor.Get(4748) + "\">Visit the website</a><br/><a href=\"" + StringDecryptor.Get(4767) + "\">Read the introduction</a>";
            this.versionInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.versionInfoLabel.MarkupLinkClick += new DevComponents.DotNetBar.MarkupLinkClickEventHandler(this.HandleHelpLinkClick);
            // 
            // buildInfoLabel
            // 
            this.buildInfoLabel.Location = new System.Drawing.Point(10, 80);
            this.buildInfoLabel.Name = "buildInfoLabel";
            this.buildInfoLabel.Size = new System.Drawing.Size(180, 20);
            this.buildInfoLabel.TabIndex = 1;
            this.buildInfoLabel.Text = "<a href=\"" + StringDecryptor.Get(4896) + "\">More information online</a>";
            this.buildInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buildInfoLabel.MarkupLinkClick += new DevComponents.DotNetBar.MarkupLinkClickEventHandler(this.HandleExternalLinkClick);
            // 
            // helpLinkButton
            // 
            this.helpLinkButton.Location = new System.Drawing.Point(10, 112);
            this.helpLinkButton.Name = "helpLinkButton";
            this.helpLinkButton.Size = new System.Drawing.Size(180, 23);
            this.helpLinkButton.TabIndex = 2;
            this.helpLinkButton.Text = "Help contents";
            this.helpLinkButton.UseVisualStyleBackColor = true;
            this.helpLinkButton.Click += new System.EventHandler(this.ShowStartupNotice);
            // 
            // supportButton
            // 
            this.supportButton.Location = new System.Drawing.Point(10, 142);
            this.supportButton.Name = "supportButton";
            this.supportButton.Size = new System.Drawing.Size(180, 23);
            this.supportButton.TabIndex = 3;
            this.supportButton.Text = "Getting started";
            this.supportButton.UseVisualStyleBackColor = true;
            this.supportButton.Click += new System.EventHandler(this.ShowStartupNotice2);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.tabPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 154);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(784, 380);
            this.mainPanel.TabIndex = 2;
            // 
            // tabPanel
            // 
            this.tabPanel.Controls.Add(this.mainPanelTab);
            this.tabPanel.Controls.Add(this.dashboardPanelTab);
            this.tabPanel.Controls.Add(this.settingsPanelTab);
            this.tabPanel.Controls.Add(this.helpPanelTab);
            this.tabPanel.Controls.Add(this.homePanelTab);
            this.tabPanel.Controls.Add(this.tabFifth);
            this.tabPanel.Controls.Add(this.tabSixth);
            this.tabPanel.Controls.Add(this.reportsPanelTab);
            this.tabPanel.Controls.Add(this.adminPanelTab);
            this.tabPanel.Controls.Add(this.supportPanelTab);
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Location = new System.Drawing.Point(0, 0);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(784, 380);
            this.tabPanel.TabIndex = 0;
            this.tabPanel.SelectedTabChanged += new System.EventHandler(this.OnTabSelectionChanged);
            this.tabPanel.SelectedTabChanged += new System.EventHandler(this.RefreshTabPanel);
            // 
            // mainPanelTab
            // 
            this.mainPanelTab.Controls.Add(this.browser);
            this.mainPanelTab.Controls.Add(this.captionPanel);
            this.mainPanelTab.AutoScroll = true;
            this.mainPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelTab.Location = new System.Drawing.Point(0, 0);
            this.mainPanelTab.Name = "mainPanelTab";
            this.mainPanelTab.Size = new System.Drawing.Size(784, 380);
            this.mainPanelTab.TabIndex = 0;
            this.mainPanelTab.Text = "Start";
            // 
            // captionPanel
            // 
            this.captionPanel.Controls.Add(this.startTitleLabel);
            this.captionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionPanel.Location = new System.Drawing.Point(0, 0);
            this.captionPanel.Name = "captionPanel";
            this.captionPanel.Size = new System.Drawing.Size(784, 40);
            this.captionPanel.TabIndex = 0;
            // 
            // startTitleLabel
            // 
            this.startTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.startTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.startTitleLabel.Name = "startTitleLabel";
            this.startTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.startTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.startTitleLabel.Text = "Start";
            this.startTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 40);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(784, 340);
            this.browser.TabIndex = 1;
            this.browser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.OnBrowserNavigating);
            // 
            // dashboardPanelTab
            // 
            this.dashboardPanelTab.Controls.Add(this.discNameLabel);
            this.dashboardPanelTab.Controls.Add(this.discNameTextBox);
            this.dashboardPanelTab.Controls.Add(this.browseButton);
            this.dashboardPanelTab.Controls.Add(this.folderLabel);
            this.dashboardPanelTab.Controls.Add(this.folderTextBox);
            this.dashboardPanelTab.Controls.Add(this.folderBrowseButton);
            this.dashboardPanelTab.Controls.Add(this.volumeLabelLabel);
            this.dashboardPanelTab.Controls.Add(this.volumeLabelTextBox);
            this.dashboardPanelTab.Controls.Add(this.overwriteCheckBox2);
            this.dashboardPanelTab.Controls.Add(this.volumeNameTextBox);
            this.dashboardPanelTab.Controls.Add(this.productNameLabel);
            this.dashboardPanelTab.Controls.Add(this.productNameTextBox);
            this.dashboardPanelTab.Controls.Add(this.companyNameLabel);
            this.dashboardPanelTab.Controls.Add(this.companyNameTextBox);
            this.dashboardPanelTab.Controls.Add(this.autorunCheckBox);
            this.dashboardPanelTab.Controls.Add(this.ribbonBackPanel);
            this.dashboardPanelTab.AutoScroll = true;
            this.dashboardPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardPanelTab.Location = new System.Drawing.Point(0, 0);
            this.dashboardPanelTab.Name = "dashboardPanelTab";
            this.dashboardPanelTab.Size = new System.Drawing.Size(784, 380);
            this.dashboardPanelTab.TabIndex = 1;
            this.dashboardPanelTab.Text = "General";
            // 
            // ribbonBackPanel
            // 
            this.ribbonBackPanel.Controls.Add(this.generalTitleLabel);
            this.ribbonBackPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBackPanel.Location = new System.Drawing.Point(0, 0);
            this.ribbonBackPanel.Name = "ribbonBackPanel";
            this.ribbonBackPanel.Size = new System.Drawing.Size(784, 40);
            this.ribbonBackPanel.TabIndex = 0;
            // 
            // generalTitleLabel
            // 
            this.generalTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.generalTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.generalTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.generalTitleLabel.Name = "generalTitleLabel";
            this.generalTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.generalTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.generalTitleLabel.Text = "General";
            this.generalTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // discNameLabel
            // 
            this.discNameLabel.Location = new System.Drawing.Point(20, 56);
            this.discNameLabel.Name = "discNameLabel";
            this.discNameLabel.Size = new System.Drawing.Size(150, 20);
            this.discNameLabel.Text = "Start file:";
            // 
            // discNameTextBox
            // 
            this.discNameTextBox.Location = new System.Drawing.Point(175, 56);
            this.discNameTextBox.Name = "discNameTextBox";
            this.discNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.discNameTextBox.TabIndex = 1;
            this.discNameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(485, 54);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(80, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.BrowseDiscName);
            // 
            // folderLabel
            // 
            this.folderLabel.Location = new System.Drawing.Point(20, 86);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(150, 20);
            this.folderLabel.Text = "Icon file:";
            // 
            // folderTextBox
            // 
            this.folderTextBox.Location = new System.Drawing.Point(175, 86);
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.Size = new System.Drawing.Size(300, 20);
            this.folderTextBox.TabIndex = 3;
            this.folderTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // folderBrowseButton
            // 
            this.folderBrowseButton.Location = new System.Drawing.Point(485, 84);
            this.folderBrowseButton.Name = "folderBrowseButton";
            this.folderBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.folderBrowseButton.TabIndex = 4;
            this.folderBrowseButton.Text = "Browse...";
            this.folderBrowseButton.UseVisualStyleBackColor = true;
            this.folderBrowseButton.Click += new System.EventHandler(this.BrowseFolderPath);
            // 
            // volumeLabelLabel
            // 
            this.volumeLabelLabel.Location = new System.Drawing.Point(20, 116);
            this.volumeLabelLabel.Name = "volumeLabelLabel";
            this.volumeLabelLabel.Size = new System.Drawing.Size(150, 20);
            this.volumeLabelLabel.Text = "Volume label:";
            // 
            // volumeLabelTextBox
            // 
            this.volumeLabelTextBox.Location = new System.Drawing.Point(175, 116);
            this.volumeLabelTextBox.Name = "volumeLabelTextBox";
            this.volumeLabelTextBox.Size = new System.Drawing.Size(150, 20);
            this.volumeLabelTextBox.TabIndex = 5;
            this.volumeLabelTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // overwriteCheckBox2
            // 
            this.overwriteCheckBox2.Location = new System.Drawing.Point(20, 146);
            this.overwriteCheckBox2.Name = "overwriteCheckBox2";
            this.overwriteCheckBox2.Size = new System.Drawing.Size(150, 20);
            this.overwriteCheckBox2.TabIndex = 6;
            this.overwriteCheckBox2.Text = "Disc name:";
            this.overwriteCheckBox2.UseVisualStyleBackColor = true;
            this.overwriteCheckBox2.CheckedChanged += new System.EventHandler(this.OnOverwriteCheckedChanged);
            // 
            // volumeNameTextBox
            // 
            this.volumeNameTextBox.Location = new System.Drawing.Point(175, 146);
            this.volumeNameTextBox.Name = "volumeNameTextBox";
            this.volumeNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.volumeNameTextBox.TabIndex = 7;
            this.volumeNameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // productNameLabel
            // 
            this.productNameLabel.Location = new System.Drawing.Point(20, 176);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.Size = new System.Drawing.Size(150, 20);
            this.productNameLabel.Text = "Product name:";
            // 
            // productNameTextBox
            // 
            this.productNameTextBox.Location = new System.Drawing.Point(175, 176);
            this.productNameTextBox.Name = "productNameTextBox";
            this.productNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.productNameTextBox.TabIndex = 8;
            this.productNameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.Location = new System.Drawing.Point(20, 206);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Size = new System.Drawing.Size(150, 20);
            this.companyNameLabel.Text = "Company:";
            // 
            // companyNameTextBox
            // 
            this.companyNameTextBox.Location = new System.Drawing.Point(175, 206);
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.companyNameTextBox.TabIndex = 9;
            this.companyNameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // autorunCheckBox
            // 
            this.autorunCheckBox.Location = new System.Drawing.Point(175, 236);
            this.autorunCheckBox.Name = "autorunCheckBox";
            this.autorunCheckBox.Size = new System.Drawing.Size(300, 20);
            this.autorunCheckBox.TabIndex = 10;
            this.autorunCheckBox.Text = "Start automatically when the disc is inserted";
            this.autorunCheckBox.UseVisualStyleBackColor = true;
            this.autorunCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // settingsPanelTab
            // 
            this.settingsPanelTab.Controls.Add(this.discPathLabel);
            this.settingsPanelTab.Controls.Add(this.discPathTextBox);
            this.settingsPanelTab.Controls.Add(this.discPathBrowseButton);
            this.settingsPanelTab.Controls.Add(this.commentLabel);
            this.settingsPanelTab.Controls.Add(this.nameTextBox);
            this.settingsPanelTab.Controls.Add(this.hintLabel);
            this.settingsPanelTab.Controls.Add(this.fileNameTextBox);
            this.settingsPanelTab.Controls.Add(this.detailLabel);
            this.settingsPanelTab.Controls.Add(this.commentTextBox);
            this.settingsPanelTab.Controls.Add(this.previewLabel);
            this.settingsPanelTab.Controls.Add(this.addressBox);
            this.settingsPanelTab.Controls.Add(this.previewButton2);
            this.settingsPanelTab.Controls.Add(this.previewCheckBox);
            this.settingsPanelTab.Controls.Add(this.autoHideCheckBox);
            this.settingsPanelTab.Controls.Add(this.exportPanelEx);
            this.settingsPanelTab.AutoScroll = true;
            this.settingsPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsPanelTab.Location = new System.Drawing.Point(0, 0);
            this.settingsPanelTab.Name = "settingsPanelTab";
            this.settingsPanelTab.Size = new System.Drawing.Size(784, 380);
            this.settingsPanelTab.TabIndex = 2;
            this.settingsPanelTab.Text = "Project";
            // 
            // exportPanelEx
            // 
            this.exportPanelEx.Controls.Add(this.projectTitleLabel);
            this.exportPanelEx.Dock = System.Windows.Forms.DockStyle.Top;
            this.exportPanelEx.Location = new System.Drawing.Point(0, 0);
            this.exportPanelEx.Name = "exportPanelEx";
            this.exportPanelEx.Size = new System.Drawing.Size(784, 40);
            this.exportPanelEx.TabIndex = 0;
            // 
            // projectTitleLabel
            // 
            this.projectTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.projectTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.projectTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.projectTitleLabel.Name = "projectTitleLabel";
            this.projectTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.projectTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.projectTitleLabel.Text = "Project";
            this.projectTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // discPathLabel
            // 
            this.discPathLabel.Location = new System.Drawing.Point(20, 56);
            this.discPathLabel.Name = "discPathLabel";
            this.discPathLabel.Size = new System.Drawing.Size(150, 20);
            this.discPathLabel.Text = "Path on the disc:";
            // 
            // discPathTextBox
            // 
            this.discPathTextBox.Location = new System.Drawing.Point(175, 56);
            this.discPathTextBox.Name = "discPathTextBox";
            this.discPathTextBox.Size = new System.Drawing.Size(300, 20);
            this.discPathTextBox.TabIndex = 1;
            this.discPathTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // discPathBrowseButton
            // 
            this.discPathBrowseButton.Location = new System.Drawing.Point(485, 54);
            this.discPathBrowseButton.Name = "discPathBrowseButton";
            this.discPathBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.discPathBrowseButton.TabIndex = 2;
            this.discPathBrowseButton.Text = "Browse...";
            this.discPathBrowseButton.UseVisualStyleBackColor = true;
            this.discPathBrowseButton.Click += new System.EventHandler(this.BrowseDiscPath);
            // 
            // commentLabel
            // 
            this.commentLabel.Location = new System.Drawing.Point(20, 86);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(150, 20);
            this.commentLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(175, 86);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(300, 20);
            this.nameTextBox.TabIndex = 3;
            this.nameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // hintLabel
            // 
            this.hintLabel.Location = new System.Drawing.Point(20, 116);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(150, 20);
            this.hintLabel.Text = "File name:";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(175, 116);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.fileNameTextBox.TabIndex = 4;
            this.fileNameTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // detailLabel
            // 
            this.detailLabel.Location = new System.Drawing.Point(20, 146);
            this.detailLabel.Name = "detailLabel";
            this.detailLabel.Size = new System.Drawing.Size(150, 20);
            this.detailLabel.Text = "Comment:";
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(175, 146);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(300, 20);
            this.commentTextBox.TabIndex = 5;
            this.commentTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // previewLabel
            // 
            this.previewLabel.Location = new System.Drawing.Point(20, 176);
            this.previewLabel.Name = "previewLabel";
            this.previewLabel.Size = new System.Drawing.Size(150, 20);
            this.previewLabel.Text = "Start page:";
            // 
            // addressBox
            // 
            this.addressBox.Location = new System.Drawing.Point(175, 176);
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(300, 20);
            this.addressBox.TabIndex = 6;
            this.addressBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // previewButton2
            // 
            this.previewButton2.Location = new System.Drawing.Point(485, 174);
            this.previewButton2.Name = "previewButton2";
            this.previewButton2.Size = new System.Drawing.Size(80, 23);
            this.previewButton2.TabIndex = 7;
            this.previewButton2.Text = "Browse...";
            this.previewButton2.UseVisualStyleBackColor = true;
            this.previewButton2.Click += new System.EventHandler(this.UpdateAddressBox);
            // 
            // previewCheckBox
            // 
            this.previewCheckBox.Location = new System.Drawing.Point(175, 206);
            this.previewCheckBox.Name = "previewCheckBox";
            this.previewCheckBox.Size = new System.Drawing.Size(300, 20);
            this.previewCheckBox.TabIndex = 8;
            this.previewCheckBox.Text = "Show the preview";
            this.previewCheckBox.UseVisualStyleBackColor = true;
            this.previewCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // autoHideCheckBox
            // 
            this.autoHideCheckBox.Location = new System.Drawing.Point(175, 236);
            this.autoHideCheckBox.Name = "autoHideCheckBox";
            this.autoHideCheckBox.Size = new System.Drawing.Size(300, 20);
            this.autoHideCheckBox.TabIndex = 9;
            this.autoHideCheckBox.Text = "Hide the menu after a program starts";
            this.autoHideCheckBox.UseVisualStyleBackColor = true;
            this.autoHideCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // helpPanelTab
            // 
            this.helpPanelTab.Controls.Add(this.readOnlyCheckBox);
            this.helpPanelTab.Controls.Add(this.startupCheckBox);
            this.helpPanelTab.Controls.Add(this.hiddenCheckBox);
            this.helpPanelTab.Controls.Add(this.tipsCheckBox);
            this.helpPanelTab.Controls.Add(this.matchCaseCheckBox);
            this.helpPanelTab.Controls.Add(this.wholeWordCheckBox);
            this.helpPanelTab.Controls.Add(this.wrapCheckBox);
            this.helpPanelTab.Controls.Add(this.sourceLabel);
            this.helpPanelTab.Controls.Add(this.SourceBox);
            this.helpPanelTab.Controls.Add(this.sourceChooseButton);
            this.helpPanelTab.Controls.Add(this.filterLabel);
            this.helpPanelTab.Controls.Add(this.FilterBox);
            this.helpPanelTab.Controls.Add(this.filterChooseButton);
            this.helpPanelTab.Controls.Add(this.overwriteCheckBox);
            this.helpPanelTab.Controls.Add(this.itemBackgroundPanel);
            this.helpPanelTab.AutoScroll = true;
            this.helpPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpPanelTab.Location = new System.Drawing.Point(0, 0);
            this.helpPanelTab.Name = "helpPanelTab";
            this.helpPanelTab.Size = new System.Drawing.Size(784, 380);
            this.helpPanelTab.TabIndex = 3;
            this.helpPanelTab.Text = "Options";
            // 
            // itemBackgroundPanel
            // 
            this.itemBackgroundPanel.Controls.Add(this.optionsTitleLabel);
            this.itemBackgroundPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemBackgroundPanel.Location = new System.Drawing.Point(0, 0);
            this.itemBackgroundPanel.Name = "itemBackgroundPanel";
            this.itemBackgroundPanel.Size = new System.Drawing.Size(784, 40);
            this.itemBackgroundPanel.TabIndex = 0;
            // 
            // optionsTitleLabel
            // 
            this.optionsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.optionsTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.optionsTitleLabel.Name = "optionsTitleLabel";
            this.optionsTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.optionsTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.optionsTitleLabel.Text = "Options";
            this.optionsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // readOnlyCheckBox
            // 
            this.readOnlyCheckBox.Location = new System.Drawing.Point(175, 56);
            this.readOnlyCheckBox.Name = "readOnlyCheckBox";
            this.readOnlyCheckBox.Size = new System.Drawing.Size(210, 20);
            this.readOnlyCheckBox.TabIndex = 1;
            this.readOnlyCheckBox.Text = "Read-only";
            this.readOnlyCheckBox.UseVisualStyleBackColor = true;
            this.readOnlyCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // startupCheckBox
            // 
            this.startupCheckBox.Location = new System.Drawing.Point(400, 56);
            this.startupCheckBox.Name = "startupCheckBox";
            this.startupCheckBox.Size = new System.Drawing.Size(200, 20);
            this.startupCheckBox.TabIndex = 2;
            this.startupCheckBox.Text = "Run at startup";
            this.startupCheckBox.UseVisualStyleBackColor = true;
            this.startupCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // hiddenCheckBox
            // 
            this.hiddenCheckBox.Location = new System.Drawing.Point(175, 86);
            this.hiddenCheckBox.Name = "hiddenCheckBox";
            this.hiddenCheckBox.Size = new System.Drawing.Size(210, 20);
            this.hiddenCheckBox.TabIndex = 3;
            this.hiddenCheckBox.Text = "Hidden";
            this.hiddenCheckBox.UseVisualStyleBackColor = true;
            this.hiddenCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // tipsCheckBox
            // 
            this.tipsCheckBox.Location = new System.Drawing.Point(400, 86);
            this.tipsCheckBox.Name = "tipsCheckBox";
            this.tipsCheckBox.Size = new System.Drawing.Size(200, 20);
            this.tipsCheckBox.TabIndex = 4;
            this.tipsCheckBox.Text = "Show tips";
            this.tipsCheckBox.UseVisualStyleBackColor = true;
            this.tipsCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // matchCaseCheckBox
            // 
            this.matchCaseCheckBox.Location = new System.Drawing.Point(175, 116);
            this.matchCaseCheckBox.Name = "matchCaseCheckBox";
            this.matchCaseCheckBox.Size = new System.Drawing.Size(210, 20);
            this.matchCaseCheckBox.TabIndex = 5;
            this.matchCaseCheckBox.Text = "Match case";
            this.matchCaseCheckBox.UseVisualStyleBackColor = true;
            this.matchCaseCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // wholeWordCheckBox
            // 
            this.wholeWordCheckBox.Location = new System.Drawing.Point(400, 116);
            this.wholeWordCheckBox.Name = "wholeWordCheckBox";
            this.wholeWordCheckBox.Size = new System.Drawing.Size(200, 20);
            this.wholeWordCheckBox.TabIndex = 6;
            this.wholeWordCheckBox.Text = "Whole words only";
            this.wholeWordCheckBox.UseVisualStyleBackColor = true;
            this.wholeWordCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // wrapCheckBox
            // 
            this.wrapCheckBox.Location = new System.Drawing.Point(175, 146);
            this.wrapCheckBox.Name = "wrapCheckBox";
            this.wrapCheckBox.Size = new System.Drawing.Size(210, 20);
            this.wrapCheckBox.TabIndex = 7;
            this.wrapCheckBox.Text = "Wrap text";
            this.wrapCheckBox.UseVisualStyleBackColor = true;
            this.wrapCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // sourceLabel
            // 
            this.sourceLabel.Location = new System.Drawing.Point(20, 206);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(150, 20);
            this.sourceLabel.Text = "Sources:";
            // 
            // SourceBox
            // 
            this.SourceBox.Location = new System.Drawing.Point(175, 206);
            this.SourceBox.Name = "SourceBox";
            this.SourceBox.Size = new System.Drawing.Size(300, 20);
            this.SourceBox.TabIndex = 8;
            this.SourceBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // sourceChooseButton
            // 
            this.sourceChooseButton.Location = new System.Drawing.Point(485, 204);
            this.sourceChooseButton.Name = "sourceChooseButton";
            this.sourceChooseButton.Size = new System.Drawing.Size(80, 23);
            this.sourceChooseButton.TabIndex = 9;
            this.sourceChooseButton.Text = "Choose...";
            this.sourceChooseButton.UseVisualStyleBackColor = true;
            this.sourceChooseButton.Click += new System.EventHandler(this.EditSourceList);
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(20, 236);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(150, 20);
            this.filterLabel.Text = "Extra folders:";
            // 
            // FilterBox
            // 
            this.FilterBox.Location = new System.Drawing.Point(175, 236);
            this.FilterBox.Name = "FilterBox";
            this.FilterBox.Size = new System.Drawing.Size(300, 20);
            this.FilterBox.TabIndex = 10;
            this.FilterBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // filterChooseButton
            // 
            this.filterChooseButton.Location = new System.Drawing.Point(485, 234);
            this.filterChooseButton.Name = "filterChooseButton";
            this.filterChooseButton.Size = new System.Drawing.Size(80, 23);
            this.filterChooseButton.TabIndex = 11;
            this.filterChooseButton.Text = "Choose...";
            this.filterChooseButton.UseVisualStyleBackColor = true;
            this.filterChooseButton.Click += new System.EventHandler(this.EditFilterList);
            // 
            // overwriteCheckBox
            // 
            this.overwriteCheckBox.Location = new System.Drawing.Point(175, 266);
            this.overwriteCheckBox.Name = "overwriteCheckBox";
            this.overwriteCheckBox.Size = new System.Drawing.Size(300, 20);
            this.overwriteCheckBox.TabIndex = 12;
            this.overwriteCheckBox.Text = "Copy the extra folders with the starter files";
            this.overwriteCheckBox.UseVisualStyleBackColor = true;
            // 
            // homePanelTab
            // 
            this.homePanelTab.Controls.Add(this.speedLabel);
            this.homePanelTab.Controls.Add(this.speedComboBox);
            this.homePanelTab.Controls.Add(this.formatLabel);
            this.homePanelTab.Controls.Add(this.formatComboBox);
            this.homePanelTab.Controls.Add(this.testCheckBox);
            this.homePanelTab.Controls.Add(this.bufferCheckBox);
            this.homePanelTab.Controls.Add(this.simulateCheckBox);
            this.homePanelTab.Controls.Add(this.closeDiscCheckBox);
            this.homePanelTab.Controls.Add(this.ejectAfterBurnCheckBox);
            this.homePanelTab.Controls.Add(this.includeSubfoldersCheckBox);
            this.homePanelTab.Controls.Add(this.verifyCheckBox);
            this.homePanelTab.Controls.Add(this.commentFileLabel);
            this.homePanelTab.Controls.Add(this.commentBox);
            this.homePanelTab.Controls.Add(this.commentBrowseButton);
            this.homePanelTab.Controls.Add(this.itemBorderPanel);
            this.homePanelTab.AutoScroll = true;
            this.homePanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homePanelTab.Location = new System.Drawing.Point(0, 0);
            this.homePanelTab.Name = "homePanelTab";
            this.homePanelTab.Size = new System.Drawing.Size(784, 380);
            this.homePanelTab.TabIndex = 4;
            this.homePanelTab.Text = "Disc";
            // 
            // itemBorderPanel
            // 
            this.itemBorderPanel.Controls.Add(this.discTitleLabel);
            this.itemBorderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemBorderPanel.Location = new System.Drawing.Point(0, 0);
            this.itemBorderPanel.Name = "itemBorderPanel";
            this.itemBorderPanel.Size = new System.Drawing.Size(784, 40);
            this.itemBorderPanel.TabIndex = 0;
            // 
            // discTitleLabel
            // 
            this.discTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.discTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.discTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.discTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.discTitleLabel.Name = "discTitleLabel";
            this.discTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.discTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.discTitleLabel.Text = "Disc";
            this.discTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // speedLabel
            // 
            this.speedLabel.Location = new System.Drawing.Point(20, 56);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(150, 20);
            this.speedLabel.Text = "Speed:";
            // 
            // speedComboBox
            // 
            this.speedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedComboBox.FormattingEnabled = true;
            this.speedComboBox.Items.AddRange(new object[] {
            this.speedItemOne,
            this.speedItemTwo,
            this.layerItem});
            this.speedComboBox.Location = new System.Drawing.Point(175, 56);
            this.speedComboBox.Name = "speedComboBox";
            this.speedComboBox.Size = new System.Drawing.Size(150, 21);
            this.speedComboBox.TabIndex = 1;
            this.speedComboBox.SelectedIndexChanged += new System.EventHandler(this.MarkDirty);
            // 
            // formatLabel
            // 
            this.formatLabel.Location = new System.Drawing.Point(20, 86);
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Size = new System.Drawing.Size(150, 20);
            this.formatLabel.Text = "Format:";
            // 
            // formatComboBox
            // 
            this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox.FormattingEnabled = true;
            this.formatComboBox.Items.AddRange(new object[] {
            this.formatItemOne,
            this.formatItemTwo,
            this.formatItemThree});
            this.formatComboBox.Location = new System.Drawing.Point(175, 86);
            this.formatComboBox.Name = "formatComboBox";
            this.formatComboBox.Size = new System.Drawing.Size(150, 21);
            this.formatComboBox.TabIndex = 2;
            this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.MarkDirty);
            // 
            // testCheckBox
            // 
            this.testCheckBox.Location = new System.Drawing.Point(175, 146);
            this.testCheckBox.Name = "testCheckBox";
            this.testCheckBox.Size = new System.Drawing.Size(210, 20);
            this.testCheckBox.TabIndex = 3;
            this.testCheckBox.Text = "Test mode";
            this.testCheckBox.UseVisualStyleBackColor = true;
            this.testCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // bufferCheckBox
            // 
            this.bufferCheckBox.Location = new System.Drawing.Point(400, 146);
            this.bufferCheckBox.Name = "bufferCheckBox";
            this.bufferCheckBox.Size = new System.Drawing.Size(220, 20);
            this.bufferCheckBox.TabIndex = 4;
            this.bufferCheckBox.Text = "Buffer underrun protection";
            this.bufferCheckBox.UseVisualStyleBackColor = true;
            this.bufferCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // simulateCheckBox
            // 
            this.simulateCheckBox.Location = new System.Drawing.Point(175, 176);
            this.simulateCheckBox.Name = "simulateCheckBox";
            this.simulateCheckBox.Size = new System.Drawing.Size(210, 20);
            this.simulateCheckBox.TabIndex = 5;
            this.simulateCheckBox.Text = "Simulate first";
            this.simulateCheckBox.UseVisualStyleBackColor = true;
            this.simulateCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // closeDiscCheckBox
            // 
            this.closeDiscCheckBox.Location = new System.Drawing.Point(400, 176);
            this.closeDiscCheckBox.Name = "closeDiscCheckBox";
            this.closeDiscCheckBox.Size = new System.Drawing.Size(220, 20);
            this.closeDiscCheckBox.TabIndex = 6;
            this.closeDiscCheckBox.Text = "Close the disc";
            this.closeDiscCheckBox.UseVisualStyleBackColor = true;
            this.closeDiscCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // ejectAfterBurnCheckBox
            // 
            this.ejectAfterBurnCheckBox.Location = new System.Drawing.Point(175, 206);
            this.ejectAfterBurnCheckBox.Name = "ejectAfterBurnCheckBox";
            this.ejectAfterBurnCheckBox.Size = new System.Drawing.Size(210, 20);
            this.ejectAfterBurnCheckBox.TabIndex = 7;
            this.ejectAfterBurnCheckBox.Text = "Eject when done";
            this.ejectAfterBurnCheckBox.UseVisualStyleBackColor = true;
            this.ejectAfterBurnCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // includeSubfoldersCheckBox
            // 
            this.includeSubfoldersCheckBox.Location = new System.Drawing.Point(400, 206);
            this.includeSubfoldersCheckBox.Name = "includeSubfoldersCheckBox";
            this.includeSubfoldersCheckBox.Size = new System.Drawing.Size(220, 20);
            this.includeSubfoldersCheckBox.TabIndex = 8;
            this.includeSubfoldersCheckBox.Text = "Include subfolders";
            this.includeSubfoldersCheckBox.UseVisualStyleBackColor = true;
            this.includeSubfoldersCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // verifyCheckBox
            // 
            this.verifyCheckBox.Location = new System.Drawing.Point(175, 236);
            this.verifyCheckBox.Name = "verifyCheckBox";
            this.verifyCheckBox.Size = new System.Drawing.Size(210, 20);
            this.verifyCheckBox.TabIndex = 9;
            this.verifyCheckBox.Text = "Verify the written data";
            this.verifyCheckBox.UseVisualStyleBackColor = true;
            this.verifyCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // commentFileLabel
            // 
            this.commentFileLabel.Location = new System.Drawing.Point(20, 296);
            this.commentFileLabel.Name = "commentFileLabel";
            this.commentFileLabel.Size = new System.Drawing.Size(150, 20);
            this.commentFileLabel.Text = "Comment file:";
            // 
            // commentBox
            // 
            this.commentBox.Location = new System.Drawing.Point(175, 296);
            this.commentBox.Name = "commentBox";
            this.commentBox.Size = new System.Drawing.Size(300, 20);
            this.commentBox.TabIndex = 10;
            this.commentBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // commentBrowseButton
            // 
            this.commentBrowseButton.Location = new System.Drawing.Point(485, 294);
            this.commentBrowseButton.Name = "commentBrowseButton";
            this.commentBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.commentBrowseButton.TabIndex = 11;
            this.commentBrowseButton.Text = "Browse...";
            this.commentBrowseButton.UseVisualStyleBackColor = true;
            this.commentBrowseButton.Click += new System.EventHandler(this.BrowseCommentFile);
            // 
            // tabFifth
            // 
            this.tabFifth.Controls.Add(this.marginLabel);
            this.tabFifth.Controls.Add(this.marginInput);
            this.tabFifth.Controls.Add(this.rulerExpandablePanel);
            this.tabFifth.Controls.Add(this.gridExpandablePanel);
            this.tabFifth.Controls.Add(this.checkForUpdatesCheckBox);
            this.tabFifth.Controls.Add(this.undoLevelsLabel);
            this.tabFifth.Controls.Add(this.undoLevelsInput);
            this.tabFifth.Controls.Add(this.recentFilesCountLabel);
            this.tabFifth.Controls.Add(this.recentFilesCountInput);
            this.tabFifth.Controls.Add(this.itemTextPanel);
            this.tabFifth.AutoScroll = true;
            this.tabFifth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFifth.Location = new System.Drawing.Point(0, 0);
            this.tabFifth.Name = "tabFifth";
            this.tabFifth.Size = new System.Drawing.Size(784, 380);
            this.tabFifth.TabIndex = 5;
            this.tabFifth.Text = "Layout";
            // 
            // itemTextPanel
            // 
            this.itemTextPanel.Controls.Add(this.layoutTitleLabel);
            this.itemTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemTextPanel.Location = new System.Drawing.Point(0, 0);
            this.itemTextPanel.Name = "itemTextPanel";
            this.itemTextPanel.Size = new System.Drawing.Size(784, 40);
            this.itemTextPanel.TabIndex = 0;
            // 
            // layoutTitleLabel
            // 
            this.layoutTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.layoutTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutTitleLabel.Name = "layoutTitleLabel";
            this.layoutTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.layoutTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.layoutTitleLabel.Text = "Layout";
            this.layoutTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // marginLabel
            // 
            this.marginLabel.Location = new System.Drawing.Point(20, 56);
            this.marginLabel.Name = "marginLabel";
            this.marginLabel.Size = new System.Drawing.Size(150, 20);
            this.marginLabel.Text = "Margin:";
            // 
            // marginInput
            // 
            this.marginInput.Location = new System.Drawing.Point(175, 56);
            this.marginInput.Name = "marginInput";
            this.marginInput.Size = new System.Drawing.Size(100, 20);
            this.marginInput.TabIndex = 1;
            this.marginInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // rulerExpandablePanel
            // 
            this.rulerExpandablePanel.Controls.Add(this.showRulersCheckBox);
            this.rulerExpandablePanel.Controls.Add(this.rulerStepLabel);
            this.rulerExpandablePanel.Controls.Add(this.rulerStepInput);
            this.rulerExpandablePanel.Controls.Add(this.languageComboBox);
            this.rulerExpandablePanel.Controls.Add(this.rulerUnitsLabel);
            this.rulerExpandablePanel.Controls.Add(this.rulerUnitsInput);
            this.rulerExpandablePanel.Controls.Add(this.unitsComboBox);
            this.rulerExpandablePanel.Controls.Add(this.autoSaveCheckBox);
            this.rulerExpandablePanel.Location = new System.Drawing.Point(20, 96);
            this.rulerExpandablePanel.Name = "rulerExpandablePanel";
            this.rulerExpandablePanel.Size = new System.Drawing.Size(360, 140);
            this.rulerExpandablePanel.TabIndex = 2;
            this.rulerExpandablePanel.TitleText = "Rulers";
            // 
            // showRulersCheckBox
            // 
            this.showRulersCheckBox.Location = new System.Drawing.Point(10, 34);
            this.showRulersCheckBox.Name = "showRulersCheckBox";
            this.showRulersCheckBox.Size = new System.Drawing.Size(200, 20);
            this.showRulersCheckBox.TabIndex = 0;
            this.showRulersCheckBox.Text = "Custom ruler";
            this.showRulersCheckBox.UseVisualStyleBackColor = true;
            // showRulersCheckBox and autoSaveCheckBox are the two choices of one setting: checking one clears the other.
            this.showRulersCheckBox.CheckBoxStyle = DevComponents.DotNetBar.Controls.eCheckBoxStyle.RadioButton;
            this.showRulersCheckBox.CheckedChanged += new System.EventHandler(this.OnShowRulersCheckedChanged);
            // 
            // rulerStepLabel
            // 
            this.rulerStepLabel.Location = new System.Drawing.Point(30, 64);
            this.rulerStepLabel.Name = "rulerStepLabel";
            this.rulerStepLabel.Size = new System.Drawing.Size(100, 20);
            this.rulerStepLabel.Text = "Ruler step:";
            // 
            // rulerStepInput
            // 
            this.rulerStepInput.Location = new System.Drawing.Point(135, 64);
            this.rulerStepInput.Name = "rulerStepInput";
            this.rulerStepInput.Size = new System.Drawing.Size(100, 20);
            this.rulerStepInput.TabIndex = 1;
            this.rulerStepInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            this.languageItemThree,
            this.languageItemFour});
            this.languageComboBox.Location = new System.Drawing.Point(245, 64);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(60, 21);
            this.languageComboBox.TabIndex = 2;
            this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.MarkDirty);
            // 
            // rulerUnitsLabel
            // 
            this.rulerUnitsLabel.Location = new System.Drawing.Point(30, 94);
            this.rulerUnitsLabel.Name = "rulerUnitsLabel";
            this.rulerUnitsLabel.Size = new System.Drawing.Size(100, 20);
            this.rulerUnitsLabel.Text = "Ruler units:";
            // 
            // rulerUnitsInput
            // 
            this.rulerUnitsInput.Location = new System.Drawing.Point(135, 94);
            this.rulerUnitsInput.Name = "rulerUnitsInput";
            this.rulerUnitsInput.Size = new System.Drawing.Size(100, 20);
            this.rulerUnitsInput.TabIndex = 3;
            this.rulerUnitsInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // unitsComboBox
            // 
            this.unitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitsComboBox.FormattingEnabled = true;
            this.unitsComboBox.Items.AddRange(new object[] {
            this.languageItemOne,
            this.languageItemTwo});
            this.unitsComboBox.Location = new System.Drawing.Point(245, 94);
            this.unitsComboBox.Name = "unitsComboBox";
            this.unitsComboBox.Size = new System.Drawing.Size(60, 21);
            this.unitsComboBox.TabIndex = 4;
            this.unitsComboBox.SelectedIndexChanged += new System.EventHandler(this.MarkDirty);
            // 
            // autoSaveCheckBox
            // 
            this.autoSaveCheckBox.Location = new System.Drawing.Point(10, 124);
            this.autoSaveCheckBox.Name = "autoSaveCheckBox";
            this.autoSaveCheckBox.Size = new System.Drawing.Size(200, 20);
            this.autoSaveCheckBox.TabIndex = 5;
            this.autoSaveCheckBox.Text = "Automatic ruler";
            this.autoSaveCheckBox.UseVisualStyleBackColor = true;
            this.autoSaveCheckBox.CheckBoxStyle = DevComponents.DotNetBar.Controls.eCheckBoxStyle.RadioButton;
            this.autoSaveCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // gridExpandablePanel
            // 
            this.gridExpandablePanel.Controls.Add(this.snapToGridCheckBox);
            this.gridExpandablePanel.Controls.Add(this.showGridCheckBox);
            this.gridExpandablePanel.Controls.Add(this.gridWidthLabel);
            this.gridExpandablePanel.Controls.Add(this.gridWidthInput);
            this.gridExpandablePanel.Controls.Add(this.gridHeightLabel);
            this.gridExpandablePanel.Controls.Add(this.gridHeightInput);
            this.gridExpandablePanel.Location = new System.Drawing.Point(400, 96);
            this.gridExpandablePanel.Name = "gridExpandablePanel";
            this.gridExpandablePanel.Size = new System.Drawing.Size(360, 140);
            this.gridExpandablePanel.TabIndex = 3;
            this.gridExpandablePanel.TitleText = "Grid";
            // 
            // snapToGridCheckBox
            // 
            this.snapToGridCheckBox.Location = new System.Drawing.Point(10, 34);
            this.snapToGridCheckBox.Name = "snapToGridCheckBox";
            this.snapToGridCheckBox.Size = new System.Drawing.Size(200, 20);
            this.snapToGridCheckBox.TabIndex = 0;
            this.snapToGridCheckBox.Text = "Standard grid";
            this.snapToGridCheckBox.UseVisualStyleBackColor = true;
            // snapToGridCheckBox and showGridCheckBox are the two choices of one setting: checking one clears the other.
            this.snapToGridCheckBox.CheckBoxStyle = DevComponents.DotNetBar.Controls.eCheckBoxStyle.RadioButton;
            this.snapToGridCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // showGridCheckBox
            // 
            this.showGridCheckBox.Location = new System.Drawing.Point(10, 64);
            this.showGridCheckBox.Name = "showGridCheckBox";
            this.showGridCheckBox.Size = new System.Drawing.Size(200, 20);
            this.showGridCheckBox.TabIndex = 1;
            this.showGridCheckBox.Text = "Custom grid";
            this.showGridCheckBox.UseVisualStyleBackColor = true;
            this.showGridCheckBox.CheckBoxStyle = DevComponents.DotNetBar.Controls.eCheckBoxStyle.RadioButton;
            this.showGridCheckBox.CheckedChanged += new System.EventHandler(this.OnShowGridCheckedChanged);
            // 
            // gridWidthLabel
            // 
            this.gridWidthLabel.Location = new System.Drawing.Point(30, 94);
            this.gridWidthLabel.Name = "gridWidthLabel";
            this.gridWidthLabel.Size = new System.Drawing.Size(100, 20);
            this.gridWidthLabel.Text = "Grid width:";
            // 
            // gridWidthInput
            // 
            this.gridWidthInput.Location = new System.Drawing.Point(135, 94);
            this.gridWidthInput.Name = "gridWidthInput";
            this.gridWidthInput.Size = new System.Drawing.Size(100, 20);
            this.gridWidthInput.TabIndex = 2;
            this.gridWidthInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // gridHeightLabel
            // 
            this.gridHeightLabel.Location = new System.Drawing.Point(30, 124);
            this.gridHeightLabel.Name = "gridHeightLabel";
            this.gridHeightLabel.Size = new System.Drawing.Size(100, 20);
            this.gridHeightLabel.Text = "Grid height:";
            // 
            // gridHeightInput
            // 
            this.gridHeightInput.Location = new System.Drawing.Point(135, 124);
            this.gridHeightInput.Name = "gridHeightInput";
            this.gridHeightInput.Size = new System.Drawing.Size(100, 20);
            this.gridHeightInput.TabIndex = 3;
            this.gridHeightInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // checkForUpdatesCheckBox
            // 
            this.checkForUpdatesCheckBox.Location = new System.Drawing.Point(20, 296);
            this.checkForUpdatesCheckBox.Name = "checkForUpdatesCheckBox";
            this.checkForUpdatesCheckBox.Size = new System.Drawing.Size(150, 20);
            this.checkForUpdatesCheckBox.TabIndex = 4;
            this.checkForUpdatesCheckBox.Text = "Custom limits";
            this.checkForUpdatesCheckBox.UseVisualStyleBackColor = true;
            this.checkForUpdatesCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckForUpdatesCheckedChanged);
            // 
            // undoLevelsLabel
            // 
            this.undoLevelsLabel.Location = new System.Drawing.Point(20, 326);
            this.undoLevelsLabel.Name = "undoLevelsLabel";
            this.undoLevelsLabel.Size = new System.Drawing.Size(150, 20);
            this.undoLevelsLabel.Text = "Undo levels:";
            // 
            // undoLevelsInput
            // 
            this.undoLevelsInput.Location = new System.Drawing.Point(175, 326);
            this.undoLevelsInput.Name = "undoLevelsInput";
            this.undoLevelsInput.Size = new System.Drawing.Size(100, 20);
            this.undoLevelsInput.TabIndex = 5;
            this.undoLevelsInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // recentFilesCountLabel
            // 
            this.recentFilesCountLabel.Location = new System.Drawing.Point(20, 356);
            this.recentFilesCountLabel.Name = "recentFilesCountLabel";
            this.recentFilesCountLabel.Size = new System.Drawing.Size(150, 20);
            this.recentFilesCountLabel.Text = "Recent files:";
            // 
            // recentFilesCountInput
            // 
            this.recentFilesCountInput.Location = new System.Drawing.Point(175, 356);
            this.recentFilesCountInput.Name = "recentFilesCountInput";
            this.recentFilesCountInput.Size = new System.Drawing.Size(100, 20);
            this.recentFilesCountInput.TabIndex = 6;
            this.recentFilesCountInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // tabSixth
            // 
            this.tabSixth.Controls.Add(this.colorLabel);
            this.tabSixth.Controls.Add(this.colorPickerButton);
            this.tabSixth.Controls.Add(this.boldCheckBox);
            this.tabSixth.Controls.Add(this.italicCheckBox);
            this.tabSixth.Controls.Add(this.logoLabel);
            this.tabSixth.Controls.Add(this.logoPictureBox);
            this.tabSixth.Controls.Add(this.logoBrowseButton);
            this.tabSixth.Controls.Add(this.logoRemoveButton);
            this.tabSixth.Controls.Add(this.splashLabel);
            this.tabSixth.Controls.Add(this.splashPictureBox);
            this.tabSixth.Controls.Add(this.splashBrowseButton);
            this.tabSixth.Controls.Add(this.splashRemoveButton);
            this.tabSixth.Controls.Add(this.editPanelEx);
            this.tabSixth.AutoScroll = true;
            this.tabSixth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSixth.Location = new System.Drawing.Point(0, 0);
            this.tabSixth.Name = "tabSixth";
            this.tabSixth.Size = new System.Drawing.Size(784, 380);
            this.tabSixth.TabIndex = 6;
            this.tabSixth.Text = "Appearance";
            // 
            // editPanelEx
            // 
            this.editPanelEx.Controls.Add(this.appearanceTitleLabel);
            this.editPanelEx.Dock = System.Windows.Forms.DockStyle.Top;
            this.editPanelEx.Location = new System.Drawing.Point(0, 0);
            this.editPanelEx.Name = "editPanelEx";
            this.editPanelEx.Size = new System.Drawing.Size(784, 40);
            this.editPanelEx.TabIndex = 0;
            // 
            // appearanceTitleLabel
            // 
            this.appearanceTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.appearanceTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appearanceTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appearanceTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.appearanceTitleLabel.Name = "appearanceTitleLabel";
            this.appearanceTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.appearanceTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.appearanceTitleLabel.Text = "Appearance";
            this.appearanceTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorLabel
            // 
            this.colorLabel.Location = new System.Drawing.Point(20, 56);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(150, 20);
            this.colorLabel.Text = "Background colour:";
            // 
            // colorPickerButton
            // 
            this.colorPickerButton.Location = new System.Drawing.Point(175, 54);
            this.colorPickerButton.Name = "colorPickerButton";
            this.colorPickerButton.Size = new System.Drawing.Size(80, 23);
            this.colorPickerButton.TabIndex = 1;
            this.colorPickerButton.SelectedColorChanged += new System.EventHandler(this.MarkDirty);
            // 
            // boldCheckBox
            // 
            this.boldCheckBox.Location = new System.Drawing.Point(175, 86);
            this.boldCheckBox.Name = "boldCheckBox";
            this.boldCheckBox.Size = new System.Drawing.Size(210, 20);
            this.boldCheckBox.TabIndex = 2;
            this.boldCheckBox.Text = "Bold text";
            this.boldCheckBox.UseVisualStyleBackColor = true;
            this.boldCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // italicCheckBox
            // 
            this.italicCheckBox.Location = new System.Drawing.Point(175, 116);
            this.italicCheckBox.Name = "italicCheckBox";
            this.italicCheckBox.Size = new System.Drawing.Size(210, 20);
            this.italicCheckBox.TabIndex = 3;
            this.italicCheckBox.Text = "Italic text";
            this.italicCheckBox.UseVisualStyleBackColor = true;
            this.italicCheckBox.CheckedChanged += new System.EventHandler(this.MarkDirty);
            // 
            // logoLabel
            // 
            this.logoLabel.Location = new System.Drawing.Point(20, 176);
            this.logoLabel.Name = "logoLabel";
            this.logoLabel.Size = new System.Drawing.Size(150, 20);
            this.logoLabel.Text = "Logo:";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoPictureBox.Location = new System.Drawing.Point(175, 176);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(160, 90);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabIndex = 4;
            this.logoPictureBox.TabStop = false;
            // 
            // logoBrowseButton
            // 
            this.logoBrowseButton.Location = new System.Drawing.Point(345, 174);
            this.logoBrowseButton.Name = "logoBrowseButton";
            this.logoBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.logoBrowseButton.TabIndex = 5;
            this.logoBrowseButton.Text = "Browse...";
            this.logoBrowseButton.UseVisualStyleBackColor = true;
            this.logoBrowseButton.Click += new System.EventHandler(this.BrowseLogo);
            // 
            // logoRemoveButton
            // 
            this.logoRemoveButton.Location = new System.Drawing.Point(430, 174);
            this.logoRemoveButton.Name = "logoRemoveButton";
            this.logoRemoveButton.Size = new System.Drawing.Size(80, 23);
            this.logoRemoveButton.TabIndex = 6;
            this.logoRemoveButton.Text = "Remove";
            this.logoRemoveButton.UseVisualStyleBackColor = true;
            this.logoRemoveButton.Click += new System.EventHandler(this.ResetDocumentPath);
            // 
            // splashLabel
            // 
            this.splashLabel.Location = new System.Drawing.Point(20, 296);
            this.splashLabel.Name = "splashLabel";
            this.splashLabel.Size = new System.Drawing.Size(150, 20);
            this.splashLabel.Text = "Splash image:";
            // 
            // splashPictureBox
            // 
            this.splashPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splashPictureBox.Location = new System.Drawing.Point(175, 296);
            this.splashPictureBox.Name = "splashPictureBox";
            this.splashPictureBox.Size = new System.Drawing.Size(160, 90);
            this.splashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.splashPictureBox.TabIndex = 7;
            this.splashPictureBox.TabStop = false;
            // 
            // splashBrowseButton
            // 
            this.splashBrowseButton.Location = new System.Drawing.Point(345, 294);
            this.splashBrowseButton.Name = "splashBrowseButton";
            this.splashBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.splashBrowseButton.TabIndex = 8;
            this.splashBrowseButton.Text = "Browse...";
            this.splashBrowseButton.UseVisualStyleBackColor = true;
            this.splashBrowseButton.Click += new System.EventHandler(this.BrowseSplash);
            // 
            // splashRemoveButton
            // 
            this.splashRemoveButton.Location = new System.Drawing.Point(430, 294);
            this.splashRemoveButton.Name = "splashRemoveButton";
            this.splashRemoveButton.Size = new System.Drawing.Size(80, 23);
            this.splashRemoveButton.TabIndex = 9;
            this.splashRemoveButton.Text = "Remove";
            this.splashRemoveButton.UseVisualStyleBackColor = true;
            this.splashRemoveButton.Click += new System.EventHandler(this.ResetBackupPath);
            // 
            // reportsPanelTab
            // 
            this.reportsPanelTab.Controls.Add(this.filesLabel);
            this.reportsPanelTab.Controls.Add(this.FileListView);
            this.reportsPanelTab.Controls.Add(this.moveUpButton);
            this.reportsPanelTab.Controls.Add(this.moveDownButton);
            this.reportsPanelTab.Controls.Add(this.pathLabel);
            this.reportsPanelTab.Controls.Add(this.TargetFolderBox);
            this.reportsPanelTab.Controls.Add(this.targetBrowseButton);
            this.reportsPanelTab.Controls.Add(this.targetClearButton);
            this.reportsPanelTab.Controls.Add(this.copyFilesButton);
            this.reportsPanelTab.Controls.Add(this.itemPressedPanel);
            this.reportsPanelTab.AutoScroll = true;
            this.reportsPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportsPanelTab.Location = new System.Drawing.Point(0, 0);
            this.reportsPanelTab.Name = "reportsPanelTab";
            this.reportsPanelTab.Size = new System.Drawing.Size(784, 380);
            this.reportsPanelTab.TabIndex = 7;
            this.reportsPanelTab.Text = "Files";
            // 
            // itemPressedPanel
            // 
            this.itemPressedPanel.Controls.Add(this.filesTitleLabel);
            this.itemPressedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemPressedPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPressedPanel.Name = "itemPressedPanel";
            this.itemPressedPanel.Size = new System.Drawing.Size(784, 40);
            this.itemPressedPanel.TabIndex = 0;
            // 
            // filesTitleLabel
            // 
            this.filesTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.filesTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filesTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.filesTitleLabel.Name = "filesTitleLabel";
            this.filesTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.filesTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.filesTitleLabel.Text = "Files";
            this.filesTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // filesLabel
            // 
            this.filesLabel.Location = new System.Drawing.Point(20, 56);
            this.filesLabel.Name = "filesLabel";
            this.filesLabel.Size = new System.Drawing.Size(150, 20);
            this.filesLabel.Text = "Starter files to copy:";
            // 
            // FileListView
            // 
            this.FileListView.CheckBoxes = true;
            this.FileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileColumnHeader,
            this.descriptionColumnHeader,
            this.typeColumnHeader,
            this.sizeColumnHeader,
            this.dateColumnHeader,
            this.targetColumnHeader,
            this.noteColumnHeader});
            this.FileListView.FullRowSelect = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.FileListView.Location = new System.Drawing.Point(20, 82);
            this.FileListView.MultiSelect = false;
            this.FileListView.Name = "FileListView";
            this.FileListView.Size = new System.Drawing.Size(600, 180);
            this.FileListView.TabIndex = 1;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.MarkDirty);
            // 
            // fileColumnHeader
            // 
            this.fileColumnHeader.Text = "File";
            this.fileColumnHeader.Width = 200;
            // 
            // descriptionColumnHeader
            // 
            this.descriptionColumnHeader.Text = "Description";
            this.descriptionColumnHeader.Width = 65;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "Type";
            this.typeColumnHeader.Width = 65;
            // 
            // sizeColumnHeader
            // 
            this.sizeColumnHeader.Text = "Size";
            this.sizeColumnHeader.Width = 65;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Date";
            this.dateColumnHeader.Width = 65;
            // 
            // targetColumnHeader
            // 
            this.targetColumnHeader.Text = "Target";
            this.targetColumnHeader.Width = 65;
            // 
            // noteColumnHeader
            // 
            this.noteColumnHeader.Text = "Note";
            this.noteColumnHeader.Width = 65;
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new System.Drawing.Point(630, 84);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(90, 23);
            this.moveUpButton.TabIndex = 2;
            this.moveUpButton.Text = "Move up";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.MoveFileUp);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new System.Drawing.Point(630, 114);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(90, 23);
            this.moveDownButton.TabIndex = 3;
            this.moveDownButton.Text = "Move down";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.MoveFileDown);
            // 
            // pathLabel
            // 
            this.pathLabel.Location = new System.Drawing.Point(20, 266);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(150, 20);
            this.pathLabel.Text = "Target folder:";
            // 
            // TargetFolderBox
            // 
            this.TargetFolderBox.Location = new System.Drawing.Point(175, 266);
            this.TargetFolderBox.Name = "TargetFolderBox";
            this.TargetFolderBox.Size = new System.Drawing.Size(300, 20);
            this.TargetFolderBox.TabIndex = 4;
            this.TargetFolderBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // targetBrowseButton
            // 
            this.targetBrowseButton.Location = new System.Drawing.Point(485, 264);
            this.targetBrowseButton.Name = "targetBrowseButton";
            this.targetBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.targetBrowseButton.TabIndex = 5;
            this.targetBrowseButton.Text = "Browse...";
            this.targetBrowseButton.UseVisualStyleBackColor = true;
            this.targetBrowseButton.Click += new System.EventHandler(this.BrowseDestination);
            // 
            // targetClearButton
            // 
            this.targetClearButton.Location = new System.Drawing.Point(570, 264);
            this.targetClearButton.Name = "targetClearButton";
            this.targetClearButton.Size = new System.Drawing.Size(80, 23);
            this.targetClearButton.TabIndex = 6;
            this.targetClearButton.Text = "Clear";
            this.targetClearButton.UseVisualStyleBackColor = true;
            this.targetClearButton.Click += new System.EventHandler(this.ClearDestinationBox);
            // 
            // copyFilesButton
            // 
            this.copyFilesButton.Location = new System.Drawing.Point(175, 294);
            this.copyFilesButton.Name = "copyFilesButton";
            this.copyFilesButton.Size = new System.Drawing.Size(120, 23);
            this.copyFilesButton.TabIndex = 7;
            this.copyFilesButton.Text = "Copy the files";
            this.copyFilesButton.UseVisualStyleBackColor = true;
            this.copyFilesButton.Click += new System.EventHandler(this.CopySelectedFiles);
            // 
            // adminPanelTab
            // 
            this.adminPanelTab.Controls.Add(this.mediaTypeLabel);
            this.adminPanelTab.Controls.Add(this.mediaTypeComboBox);
            this.adminPanelTab.Controls.Add(this.licenseBar);
            this.adminPanelTab.Controls.Add(this.descriptionLabel);
            this.adminPanelTab.Controls.Add(this.descriptionTextBox);
            this.adminPanelTab.Controls.Add(this.sizeLabel);
            this.adminPanelTab.Controls.Add(this.sizeTextBox);
            this.adminPanelTab.Controls.Add(this.SubmitButton);
            this.adminPanelTab.Controls.Add(this.registerCheckBox);
            this.adminPanelTab.Controls.Add(this.licenseKeyLabel);
            this.adminPanelTab.Controls.Add(this.licenseKeyTextBox);
            this.adminPanelTab.Controls.Add(this.registerLabel);
            this.adminPanelTab.Controls.Add(this.LogBox);
            this.adminPanelTab.Controls.Add(this.downloadButton);
            this.adminPanelTab.Controls.Add(this.itemCheckedPanel);
            this.adminPanelTab.AutoScroll = true;
            this.adminPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adminPanelTab.Location = new System.Drawing.Point(0, 0);
            this.adminPanelTab.Name = "adminPanelTab";
            this.adminPanelTab.Size = new System.Drawing.Size(784, 380);
            this.adminPanelTab.TabIndex = 8;
            this.adminPanelTab.Text = "Licence";
            // 
            // itemCheckedPanel
            // 
            this.itemCheckedPanel.Controls.Add(this.licenceTitleLabel);
            this.itemCheckedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemCheckedPanel.Location = new System.Drawing.Point(0, 0);
            this.itemCheckedPanel.Name = "itemCheckedPanel";
            this.itemCheckedPanel.Size = new System.Drawing.Size(784, 40);
            this.itemCheckedPanel.TabIndex = 0;
            // 
            // licenceTitleLabel
            // 
            this.licenceTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.licenceTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licenceTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenceTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.licenceTitleLabel.Name = "licenceTitleLabel";
            this.licenceTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.licenceTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.licenceTitleLabel.Text = "Licence";
            this.licenceTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mediaTypeLabel
            // 
            this.mediaTypeLabel.Location = new System.Drawing.Point(20, 56);
            this.mediaTypeLabel.Name = "mediaTypeLabel";
            this.mediaTypeLabel.Size = new System.Drawing.Size(150, 20);
            this.mediaTypeLabel.Text = "Licence:";
            // 
            // mediaTypeComboBox
            // 
            this.mediaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mediaTypeComboBox.FormattingEnabled = true;
            this.mediaTypeComboBox.Location = new System.Drawing.Point(175, 56);
            this.mediaTypeComboBox.Name = "mediaTypeComboBox";
            this.mediaTypeComboBox.Size = new System.Drawing.Size(300, 21);
            this.mediaTypeComboBox.TabIndex = 1;
            this.mediaTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.SplitItemIntoFields);
            // 
            // licenseBar
            // 
            this.licenseBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.addLicenseButton,
            this.removeLicenseButton});
            this.licenseBar.Location = new System.Drawing.Point(485, 53);
            this.licenseBar.Name = "licenseBar";
            this.licenseBar.Size = new System.Drawing.Size(170, 26);
            this.licenseBar.TabIndex = 2;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(20, 86);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(150, 20);
            this.descriptionLabel.Text = "User name:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(175, 86);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(300, 20);
            this.descriptionTextBox.TabIndex = 3;
            this.descriptionTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            this.descriptionTextBox.TextChanged += new System.EventHandler(this.UpdateSubmitState);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Location = new System.Drawing.Point(20, 116);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(150, 20);
            this.sizeLabel.Text = "Licence key:";
            // 
            // sizeTextBox
            // 
            this.sizeTextBox.Location = new System.Drawing.Point(175, 116);
            this.sizeTextBox.Name = "sizeTextBox";
            this.sizeTextBox.Size = new System.Drawing.Size(300, 20);
            this.sizeTextBox.TabIndex = 4;
            this.sizeTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            this.sizeTextBox.TextChanged += new System.EventHandler(this.UpdateSubmitState);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Location = new System.Drawing.Point(485, 114);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(80, 23);
            this.SubmitButton.TabIndex = 5;
            this.SubmitButton.Text = "Apply";
            this.SubmitButton.UseVisualStyleBackColor = true;
            this.SubmitButton.Visible = false;
            this.SubmitButton.Click += new System.EventHandler(this.ChangeSelectedItem);
            // 
            // registerCheckBox
            // 
            this.registerCheckBox.Location = new System.Drawing.Point(175, 176);
            this.registerCheckBox.Name = "registerCheckBox";
            this.registerCheckBox.Size = new System.Drawing.Size(300, 20);
            this.registerCheckBox.TabIndex = 6;
            this.registerCheckBox.Text = "Register the project";
            this.registerCheckBox.UseVisualStyleBackColor = true;
            this.registerCheckBox.CheckedChanged += new System.EventHandler(this.OnRegisterCheckedChanged);
            // 
            // licenseKeyLabel
            // 
            this.licenseKeyLabel.Location = new System.Drawing.Point(20, 206);
            this.licenseKeyLabel.Name = "licenseKeyLabel";
            this.licenseKeyLabel.Size = new System.Drawing.Size(150, 20);
            this.licenseKeyLabel.Text = "Registration key:";
            // 
            // licenseKeyTextBox
            // 
            this.licenseKeyTextBox.Location = new System.Drawing.Point(175, 206);
            this.licenseKeyTextBox.Name = "licenseKeyTextBox";
            this.licenseKeyTextBox.Size = new System.Drawing.Size(300, 20);
            this.licenseKeyTextBox.TabIndex = 7;
            this.licenseKeyTextBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // registerLabel
            // 
            this.registerLabel.Location = new System.Drawing.Point(20, 236);
            this.registerLabel.Name = "registerLabel";
            this.registerLabel.Size = new System.Drawing.Size(150, 20);
            this.registerLabel.Text = "Log file:";
            // 
            // LogBox
            // 
            this.LogBox.Location = new System.Drawing.Point(175, 236);
            this.LogBox.Name = "LogBox";
            this.LogBox.Size = new System.Drawing.Size(300, 20);
            this.LogBox.TabIndex = 8;
            this.LogBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // downloadButton
            // 
            this.downloadButton.Location = new System.Drawing.Point(175, 264);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(160, 23);
            this.downloadButton.TabIndex = 9;
            this.downloadButton.Text = "Start the writer tool";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.HandleLaunchToolClick);
            // 
            // supportPanelTab
            // 
            this.supportPanelTab.Controls.Add(this.xPositionLabel);
            this.supportPanelTab.Controls.Add(this.xPositionInput);
            this.supportPanelTab.Controls.Add(this.yPositionLabel);
            this.supportPanelTab.Controls.Add(this.yPositionInput);
            this.supportPanelTab.Controls.Add(this.widthLabel);
            this.supportPanelTab.Controls.Add(this.widthInput);
            this.supportPanelTab.Controls.Add(this.heightLabel);
            this.supportPanelTab.Controls.Add(this.heightInput);
            this.supportPanelTab.Controls.Add(this.soundLabel);
            this.supportPanelTab.Controls.Add(this.SearchBox);
            this.supportPanelTab.Controls.Add(this.soundBrowseButton);
            this.supportPanelTab.Controls.Add(this.soundRemoveButton);
            this.supportPanelTab.Controls.Add(this.soundPlayButton);
            this.supportPanelTab.Controls.Add(this.soundStopButton);
            this.supportPanelTab.Controls.Add(this.historyPanelEx);
            this.supportPanelTab.AutoScroll = true;
            this.supportPanelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supportPanelTab.Location = new System.Drawing.Point(0, 0);
            this.supportPanelTab.Name = "supportPanelTab";
            this.supportPanelTab.Size = new System.Drawing.Size(784, 380);
            this.supportPanelTab.TabIndex = 9;
            this.supportPanelTab.Text = "Window and sound";
            // 
            // historyPanelEx
            // 
            this.historyPanelEx.Controls.Add(this.windowTitleLabel);
            this.historyPanelEx.Dock = System.Windows.Forms.DockStyle.Top;
            this.historyPanelEx.Location = new System.Drawing.Point(0, 0);
            this.historyPanelEx.Name = "historyPanelEx";
            this.historyPanelEx.Size = new System.Drawing.Size(784, 40);
            this.historyPanelEx.TabIndex = 0;
            // 
            // windowTitleLabel
            // 
            this.windowTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.windowTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.windowTitleLabel.Name = "windowTitleLabel";
            this.windowTitleLabel.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.windowTitleLabel.Size = new System.Drawing.Size(784, 40);
            this.windowTitleLabel.Text = "Window and sound";
            this.windowTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xPositionLabel
            // 
            this.xPositionLabel.Location = new System.Drawing.Point(20, 56);
            this.xPositionLabel.Name = "xPositionLabel";
            this.xPositionLabel.Size = new System.Drawing.Size(150, 20);
            this.xPositionLabel.Text = "Left:";
            // 
            // xPositionInput
            // 
            this.xPositionInput.Location = new System.Drawing.Point(175, 56);
            this.xPositionInput.Name = "xPositionInput";
            this.xPositionInput.Size = new System.Drawing.Size(100, 20);
            this.xPositionInput.TabIndex = 1;
            this.xPositionInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // yPositionLabel
            // 
            this.yPositionLabel.Location = new System.Drawing.Point(400, 56);
            this.yPositionLabel.Name = "yPositionLabel";
            this.yPositionLabel.Size = new System.Drawing.Size(130, 20);
            this.yPositionLabel.Text = "Top:";
            // 
            // yPositionInput
            // 
            this.yPositionInput.Location = new System.Drawing.Point(535, 56);
            this.yPositionInput.Name = "yPositionInput";
            this.yPositionInput.Size = new System.Drawing.Size(100, 20);
            this.yPositionInput.TabIndex = 2;
            this.yPositionInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // widthLabel
            // 
            this.widthLabel.Location = new System.Drawing.Point(20, 86);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(150, 20);
            this.widthLabel.Text = "Width:";
            // 
            // widthInput
            // 
            this.widthInput.Location = new System.Drawing.Point(175, 86);
            this.widthInput.Name = "widthInput";
            this.widthInput.Size = new System.Drawing.Size(100, 20);
            this.widthInput.TabIndex = 3;
            this.widthInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // heightLabel
            // 
            this.heightLabel.Location = new System.Drawing.Point(400, 86);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(130, 20);
            this.heightLabel.Text = "Height:";
            // 
            // heightInput
            // 
            this.heightInput.Location = new System.Drawing.Point(535, 86);
            this.heightInput.Name = "heightInput";
            this.heightInput.Size = new System.Drawing.Size(100, 20);
            this.heightInput.TabIndex = 4;
            this.heightInput.ValueChanged += new System.EventHandler(this.MarkDirty);
            // 
            // soundLabel
            // 
            this.soundLabel.Location = new System.Drawing.Point(20, 146);
            this.soundLabel.Name = "soundLabel";
            this.soundLabel.Size = new System.Drawing.Size(150, 20);
            this.soundLabel.Text = "Start sound:";
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(175, 146);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(300, 20);
            this.SearchBox.TabIndex = 5;
            this.SearchBox.TextChanged += new System.EventHandler(this.HandleTextBoxChanged);
            // 
            // soundBrowseButton
            // 
            this.soundBrowseButton.Location = new System.Drawing.Point(485, 144);
            this.soundBrowseButton.Name = "soundBrowseButton";
            this.soundBrowseButton.Size = new System.Drawing.Size(80, 23);
            this.soundBrowseButton.TabIndex = 6;
            this.soundBrowseButton.Text = "Browse...";
            this.soundBrowseButton.UseVisualStyleBackColor = true;
            this.soundBrowseButton.Click += new System.EventHandler(this.SaveDocumentQuietly);
            // 
            // soundRemoveButton
            // 
            this.soundRemoveButton.Location = new System.Drawing.Point(570, 144);
            this.soundRemoveButton.Name = "soundRemoveButton";
            this.soundRemoveButton.Size = new System.Drawing.Size(80, 23);
            this.soundRemoveButton.TabIndex = 7;
            this.soundRemoveButton.Text = "Remove";
            this.soundRemoveButton.UseVisualStyleBackColor = true;
            this.soundRemoveButton.Click += new System.EventHandler(this.ClearSearch);
            // 
            // soundPlayButton
            // 
            this.soundPlayButton.Location = new System.Drawing.Point(175, 174);
            this.soundPlayButton.Name = "soundPlayButton";
            this.soundPlayButton.Size = new System.Drawing.Size(80, 23);
            this.soundPlayButton.TabIndex = 8;
            this.soundPlayButton.Text = "Play";
            this.soundPlayButton.UseVisualStyleBackColor = true;
            this.soundPlayButton.Click += new System.EventHandler(this.PlayStartupSound);
            // 
            // soundStopButton
            // 
            this.soundStopButton.Location = new System.Drawing.Point(260, 174);
            this.soundStopButton.Name = "soundStopButton";
            this.soundStopButton.Size = new System.Drawing.Size(80, 23);
            this.soundStopButton.TabIndex = 9;
            this.soundStopButton.Text = "Stop";
            this.soundStopButton.UseVisualStyleBackColor = true;
            this.soundStopButton.Click += new System.EventHandler(this.PlaySound);
            // 
            // speedItemOne
            // 
            this.speedItemOne.Text = "Maximum";
            // 
            // speedItemTwo
            // 
            this.speedItemTwo.Text = "Medium";
            // 
            // layerItem
            // 
            this.layerItem.Text = "Low";
            // 
            // formatItemOne
            // 
            this.formatItemOne.Text = "Standard";
            // 
            // formatItemTwo
            // 
            this.formatItemTwo.Text = "Joliet";
            // 
            // formatItemThree
            // 
            this.formatItemThree.Text = "UDF";
            // 
            // languageItemThree
            // 
            this.languageItemThree.Text = "px";
            // 
            // languageItemFour
            // 
            this.languageItemFour.Text = "%";
            // 
            // languageItemOne
            // 
            this.languageItemOne.Text = "px";
            // 
            // languageItemTwo
            // 
            this.languageItemTwo.Text = "%";
            // 
            // listViewItem1
            // 
            listViewItem1.StateImageIndex = 0;
            listViewItem1.Tag = "preview";
            // 
            // listViewItem2
            // 
            listViewItem2.StateImageIndex = 0;
            listViewItem2.Tag = "autorun";
            // 
            // listViewItem3
            // 
            listViewItem3.StateImageIndex = 0;
            listViewItem3.Tag = "index";
            // 
            // openDialog
            // 
            this.openDialog.Title = "Open project";
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "xml";
            this.saveDialog.Title = "New project";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Choose the target folder.";
            // 
            // licenseOpenFileDialog
            // 
            this.licenseOpenFileDialog.Filter = "Images (*.bmp;*.gif;*.jpg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files (*.*)|*.*";
            this.licenseOpenFileDialog.Title = "Select the splash image";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "Select a file";
            // 
            // DelayTimer
            // 
            this.DelayTimer.Interval = 1000;
            this.DelayTimer.Tick += new System.EventHandler(this.OnIdleTimerTick);
            // 
            // balloonTip
            // 
            this.balloonTip.SetBalloonCaption(this.discNameTextBox, "Start file");
            this.balloonTip.SetBalloonText(this.discNameTextBox, "Choose the file that the disc starts. It is signed when the project is saved.");
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.helpExpandablePanel);
            this.Controls.Add(this.warningBox);
            this.Controls.Add(this.mainBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Designer";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveSettingsOnClose);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Load += new System.EventHandler(this.CheckVersionOnLoad);
            this.Shown += new System.EventHandler(this.HandleShown);
            this.Shown += new System.EventHandler(this.CheckVersionOnShown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragEnter);
            this.ribbonControl.ResumeLayout(false);
            this.ribbonPanelMain.ResumeLayout(false);
            this.ribbonPanelSecondary.ResumeLayout(false);
            this.ribbonPanelHelp.ResumeLayout(false);
            this.helpExpandablePanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.mainPanelTab.ResumeLayout(false);
            this.mainPanelTab.PerformLayout();
            this.captionPanel.ResumeLayout(false);
            this.dashboardPanelTab.ResumeLayout(false);
            this.dashboardPanelTab.PerformLayout();
            this.ribbonBackPanel.ResumeLayout(false);
            this.settingsPanelTab.ResumeLayout(false);
            this.settingsPanelTab.PerformLayout();
            this.exportPanelEx.ResumeLayout(false);
            this.helpPanelTab.ResumeLayout(false);
            this.helpPanelTab.PerformLayout();
            this.itemBackgroundPanel.ResumeLayout(false);
            this.homePanelTab.ResumeLayout(false);
            this.homePanelTab.PerformLayout();
            this.itemBorderPanel.ResumeLayout(false);
            this.tabFifth.ResumeLayout(false);
            this.tabFifth.PerformLayout();
            this.itemTextPanel.ResumeLayout(false);
            this.tabSixth.ResumeLayout(false);
            this.tabSixth.PerformLayout();
            this.editPanelEx.ResumeLayout(false);
            this.reportsPanelTab.ResumeLayout(false);
            this.reportsPanelTab.PerformLayout();
            this.itemPressedPanel.ResumeLayout(false);
            this.adminPanelTab.ResumeLayout(false);
            this.adminPanelTab.PerformLayout();
            this.itemCheckedPanel.ResumeLayout(false);
            this.supportPanelTab.ResumeLayout(false);
            this.supportPanelTab.PerformLayout();
            this.historyPanelEx.ResumeLayout(false);
            this.rulerExpandablePanel.ResumeLayout(false);
            this.gridExpandablePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonItem newProjectItem;
        private DevComponents.DotNetBar.ButtonItem openProjectItem;
        private DevComponents.DotNetBar.ButtonItem startHelpItem;
        private DevComponents.DotNetBar.ButtonItem startGuideItem;
        private DevComponents.DotNetBar.RibbonBar startHelpBar;
        private DevComponents.DotNetBar.ButtonItem copyToFolderItem;
        private DevComponents.DotNetBar.ButtonItem openFolderItem;
        private DevComponents.DotNetBar.ButtonItem helpContentsItem;
        private DevComponents.DotNetBar.ButtonItem newProjectHelpItem;
        private DevComponents.DotNetBar.ButtonItem prerequisitesItem;
        private DevComponents.DotNetBar.ButtonItem versionItem;
        private DevComponents.DotNetBar.ButtonItem gettingStartedItem;
        private DevComponents.DotNetBar.ButtonItem trialNoticeItem;
        private DevComponents.DotNetBar.ButtonItem expiryNoticeItem;
        private DevComponents.DotNetBar.ButtonItem setupFileItem;
        private DevComponents.DotNetBar.ButtonItem runtimeFileItem;
        private DevComponents.DotNetBar.ButtonItem licenseFileItem;
        private DevComponents.DotNetBar.ButtonItem closeButton;
        private DevComponents.DotNetBar.ButtonItem exitAppItem;
        private System.Windows.Forms.Label startTitleLabel;
        private System.Windows.Forms.Label generalTitleLabel;
        private System.Windows.Forms.Label projectTitleLabel;
        private System.Windows.Forms.Label optionsTitleLabel;
        private System.Windows.Forms.Label discTitleLabel;
        private System.Windows.Forms.Label layoutTitleLabel;
        private System.Windows.Forms.Label appearanceTitleLabel;
        private System.Windows.Forms.Label filesTitleLabel;
        private System.Windows.Forms.Label licenceTitleLabel;
        private System.Windows.Forms.Label windowTitleLabel;
        private DevComponents.DotNetBar.LabelX volumeLabelLabel;
        private DevComponents.DotNetBar.LabelX productNameLabel;
        private DevComponents.DotNetBar.LabelX companyNameLabel;
        private DevComponents.DotNetBar.ButtonX discPathBrowseButton;
        private DevComponents.DotNetBar.LabelX sourceLabel;
        private DevComponents.DotNetBar.ButtonX sourceChooseButton;
        private DevComponents.DotNetBar.LabelX filterLabel;
        private DevComponents.DotNetBar.ButtonX filterChooseButton;
        private DevComponents.DotNetBar.LabelX formatLabel;
        private DevComponents.DotNetBar.LabelX commentFileLabel;
        private DevComponents.DotNetBar.ButtonX commentBrowseButton;
        private DevComponents.DotNetBar.LabelX rulerStepLabel;
        private DevComponents.DotNetBar.LabelX rulerUnitsLabel;
        private DevComponents.DotNetBar.LabelX gridWidthLabel;
        private DevComponents.DotNetBar.LabelX gridHeightLabel;
        private DevComponents.DotNetBar.LabelX undoLevelsLabel;
        private DevComponents.DotNetBar.LabelX recentFilesCountLabel;
        private DevComponents.DotNetBar.LabelX logoLabel;
        private DevComponents.DotNetBar.ButtonX logoBrowseButton;
        private DevComponents.DotNetBar.ButtonX logoRemoveButton;
        private DevComponents.DotNetBar.LabelX splashLabel;
        private DevComponents.DotNetBar.ButtonX splashBrowseButton;
        private DevComponents.DotNetBar.ButtonX splashRemoveButton;
        private DevComponents.DotNetBar.ButtonX moveUpButton;
        private DevComponents.DotNetBar.ButtonX moveDownButton;
        private DevComponents.DotNetBar.ButtonX targetBrowseButton;
        private DevComponents.DotNetBar.ButtonX targetClearButton;
        private DevComponents.DotNetBar.ButtonX copyFilesButton;
        private DevComponents.DotNetBar.Bar licenseBar;
        private DevComponents.DotNetBar.ButtonItem addLicenseButton;
        private DevComponents.DotNetBar.ButtonItem removeLicenseButton;
        private DevComponents.DotNetBar.LabelX soundLabel;
        private DevComponents.DotNetBar.ButtonX soundBrowseButton;
        private DevComponents.DotNetBar.ButtonX soundRemoveButton;
        private DevComponents.DotNetBar.ButtonX soundPlayButton;
        private DevComponents.DotNetBar.ButtonX soundStopButton;
        private System.Windows.Forms.ColumnHeader fileColumnHeader;
        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
        private System.Windows.Forms.ColumnHeader typeColumnHeader;
        private System.Windows.Forms.ColumnHeader sizeColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
        private System.Windows.Forms.ColumnHeader targetColumnHeader;
        private System.Windows.Forms.ColumnHeader noteColumnHeader;
    }
}
