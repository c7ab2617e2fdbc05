/*
 * Holds the fixed data and per-window state of the program's main window, a ribbon-styled form
 * built on DevComponents DotNetBar that also implements a single-instance form interface from a
 * shared GUI library. It declares text constants, two native functions imported from
 * SignProject.dll, static path strings, document-state flags, and references to the window's
 * ribbon items, panels, editors and dialogs. Static members are shared by every instance of the
 * form, while the flags and control references belong to one window. None of the object references
 * is created in these declarations, so each one is null until something assigns it.
 */
namespace App
{
	/// <summary>
	/// Main form of the Discstarter Designer v6.x
	/// </summary>
	public partial class MainForm : DevComponents.DotNetBar.RibbonForm, branolix.Common.Gui.ISingleInstanceForm
	{
	
		// App Constants
		private const string AppTitle = "Discstarter Designer";
		/// <summary>
		/// As a const, this value is substituted into each use at compile time, so changing it
		/// takes a rebuild rather than a settings change. The native SignProj entry point below
		/// declares a productCode parameter of the same string type.
		/// </summary>
		private const string ProductCode = "DSDS";
	
		/// <summary>
		/// Each address is a compile-time http string constant. Keeping them together puts every
		/// destination in one place, and changing any of them needs a rebuild.
		/// </summary>
		private const string SupportUrl = "http://www.branolix.example/go/support";
		private const string FaqUrl = "http://www.branolix.example/go/faq";
		private const string WebsiteUrl = "http://www.branolix.example/go/website";
		private const string S2gHelpUrl = "http://www.branolix.example/go/s2g";
		private const string SearchEngineUrl = "http://www.branolix.example/go/searchengine";
	
		/// <summary>
		/// These are bare names with no path separators, so whatever uses them has to supply any
		/// parent path or location itself.
		/// </summary>
		private const string RegistryKeyName = "discstarter";
		private const string AutorunName = "autorun";
	
		/// <summary>
		/// Unlike the constants around it, this is a mutable public static field. It starts null,
		/// is shared by every form instance, and can be overwritten by any code that can see the
		/// class, so readers must allow for null.
		/// </summary>
		public static string AppTitle2;
	
		/// <summary>
		/// The runtime locates and loads SignProject.dll on the first call, not when the form is
		/// built. A missing library throws DllNotFoundException at that call, and a missing export
		/// throws EntryPointNotFoundException. CharSet.Ansi marshals each string as a
		/// null-terminated buffer in the system ANSI code page, so characters outside that page may
		/// not survive. Plain string parameters are marshalled in only, so changes the native side
		/// makes to these buffers are not seen by the caller. The meaning of the int result is
		/// defined only by the native library.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("SignProject.dll", 
			EntryPoint="SignProj",
			CharSet=System.Runtime.InteropServices.CharSet.Ansi,
			CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		public static extern int SignProj(string input, string userName, string licenseKey, string productCode, string output);
		/// <summary>
		/// This import uses the same library, ANSI marshalling and StdCall convention as SignProj.
		/// It takes the same first three arguments, without productCode and output, and returns an
		/// int whose meaning comes from the native side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("SignProject.dll", 
			EntryPoint="GetLicenseType",
			CharSet=System.Runtime.InteropServices.CharSet.Ansi,
			CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
		public static extern int GetLicenseType(string input, string userName, string licenseKey);
	
		/// <summary>
		/// These four path strings are static, so one value is shared across all form instances and
		/// lasts for the life of the process, even after a window closes. Each starts null.
		/// </summary>
		private static string InstallPath;
		private static string DefaultFolder;
		private static string DefaultFileName;
		private static string DesktopLinkPath;
	
		// Single instance 
		private branolix.Common.Gui.SingleInstance singleInstance;
	
		/// <summary>
		/// This per-window flag starts false. It is separate from documentLoaded and both dirty
		/// flags, so each of them must be set and cleared on its own.
		/// </summary>
		private bool isInitialized = false;
	
		// MRU Files
		private branolix.Common.Gui.MruFilesManager mruFiles; // MRU List Manager
	
		/// <summary>
		/// These fields start at their defaults: RetryCount is 0 and panelWidthStep is 0. isDirty2
		/// is a separate flag from isDirty further down, so setting one never changes the other.
		/// </summary>
		private int RetryCount;
		private bool isDirty2;
		private int panelWidthStep;
	
		/// <summary>
		/// The settings reference is null until assigned. Because it is not readonly, it can also
		/// be replaced later.
		/// </summary>
		private IniFile settings;
	
		/// <summary>
		/// A new window starts with no document loaded and nothing unsaved. Both flags are set to
		/// false explicitly, which matches the default a bool field has anyway.
		/// </summary>
		private bool documentLoaded = false;
		private bool isDirty = false;
	
		/// <summary>
		/// This array starts null rather than empty, so any code that iterates it or reads its
		/// Length must handle null first.
		/// </summary>
		private string[] recentFiles;
	
		/// <summary>
		/// The field is typed as the IContainer interface, so any implementation can be assigned to
		/// it. It stays null until then, so disposing through it needs a null check.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// From here on, the fields reference DotNetBar ribbon parts, panels and editors, plus a
		/// few Windows Forms controls. Each is a private, non-readonly reference that stays null
		/// until assigned, so using one earlier throws NullReferenceException.
		/// </summary>
		private DevComponents.DotNetBar.RibbonControl ribbonControl;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanelMain;
		private DevComponents.DotNetBar.RibbonBar ribbonBarFile;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanelSecondary;
		private DevComponents.DotNetBar.RibbonTabItem firstRibbonTab;
		private DevComponents.DotNetBar.RibbonTabItem homeTab;
		private DevComponents.DotNetBar.Office2007StartButton appMenuButton;
		private DevComponents.DotNetBar.ItemContainer fileItems;
		private DevComponents.DotNetBar.ItemContainer recentItems;
		private DevComponents.DotNetBar.ItemContainer exportItems;
		private DevComponents.DotNetBar.ButtonItem newButton;
		private DevComponents.DotNetBar.ButtonItem openButton;
		private DevComponents.DotNetBar.ButtonItem saveButton;
		private DevComponents.DotNetBar.ButtonItem saveAsButton;
		private DevComponents.DotNetBar.LabelItem recentLabel;
		private DevComponents.DotNetBar.ItemContainer printItems;
		private DevComponents.DotNetBar.ButtonItem printButton;
		private DevComponents.DotNetBar.ButtonItem previewButton;
		private DevComponents.DotNetBar.ButtonItem pageSetupButton;
		private DevComponents.DotNetBar.QatCustomizeItem quickAccessCustomizeItem;
		private DevComponents.DotNetBar.Bar mainBar;
		private branolix.Common.Gui.TabbedPanel tabPanel;
		private branolix.Common.Gui.TabbedPanelTab mainPanelTab;
		private DevComponents.DotNetBar.LabelItem versionLabel;
		private DevComponents.DotNetBar.LabelItem copyrightLabel;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanelHelp;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabAbout;
		private DevComponents.DotNetBar.ExpandablePanel helpExpandablePanel;
		/// <summary>
		/// This is a Windows Forms WebBrowser, which hosts the system browser engine. Like every
		/// Windows Forms control, it must only be used from the thread that created it.
		/// </summary>
		private System.Windows.Forms.WebBrowser browser;
		private DevComponents.DotNetBar.RibbonBar helpRibbonBar;
		private branolix.Common.Gui.TabbedPanelTab settingsPanelTab;
		private branolix.Common.Gui.TabbedPanelTab helpPanelTab;
		private DevComponents.DotNetBar.RibbonBar ribbonBarDesign;
		private DevComponents.DotNetBar.RibbonBar ribbonBarLayout;
		private DevComponents.DotNetBar.RibbonBar ribbonBarTools;
		private DevComponents.DotNetBar.RibbonBar ribbonBarExport;
		private DevComponents.DotNetBar.RibbonBar ribbonBarOptions;
		private DevComponents.DotNetBar.ButtonItem designButton;
		private DevComponents.DotNetBar.ButtonItem layoutButton;
		private DevComponents.DotNetBar.ButtonItem exportButton;
		private DevComponents.DotNetBar.ButtonItem aboutItem;
		private DevComponents.DotNetBar.ButtonItem helpItem;
		private DevComponents.DotNetBar.ButtonItem exitItem;
		private DevComponents.DotNetBar.RibbonBar ribbonBarView;
		private DevComponents.DotNetBar.ButtonItem recentItemFourButton;
		private DevComponents.DotNetBar.ButtonItem deleteButton2;
		private DevComponents.DotNetBar.ButtonItem closeItem;
		private DevComponents.DotNetBar.ButtonItem fitButton;
		private DevComponents.DotNetBar.ButtonItem gridButton;
		private DevComponents.DotNetBar.ButtonItem rulerButton;
		private DevComponents.DotNetBar.ButtonItem guidesButton;
		private DevComponents.DotNetBar.ButtonItem snapButton;
		private DevComponents.DotNetBar.ButtonItem alignLeftButton;
		private DevComponents.DotNetBar.ButtonItem alignRightButton;
		private DevComponents.DotNetBar.ButtonItem alignTopButton;
		private DevComponents.DotNetBar.ButtonItem alignBottomButton;
		private DevComponents.DotNetBar.ButtonItem distributeButton;
		private DevComponents.DotNetBar.ButtonItem groupButton;
		private DevComponents.DotNetBar.ButtonItem ungroupButton;
		private DevComponents.DotNetBar.ButtonItem bringToFrontButton;
		private DevComponents.DotNetBar.ButtonItem editModeButton;
		private DevComponents.DotNetBar.ButtonItem lockButton;
		private DevComponents.DotNetBar.ButtonItem unlockButton;
		private DevComponents.DotNetBar.ButtonItem propertiesButton;
		private DevComponents.DotNetBar.SuperTooltip superTooltip;
		private branolix.Common.Gui.TabbedPanelTab homePanelTab;
		private branolix.Common.Gui.TabbedPanelTab tabFifth;
		private branolix.Common.Gui.TabbedPanelTab tabSixth;
		private branolix.Common.Gui.TabbedPanelTab reportsPanelTab;
		private branolix.Common.Gui.TabbedPanelTab adminPanelTab;
		private branolix.Common.Gui.TabbedPanelTab supportPanelTab;
		private branolix.Common.Gui.TabbedPanelTab dashboardPanelTab;
		private DevComponents.DotNetBar.ExpandablePanel designPanel;
		private DevComponents.DotNetBar.ExpandablePanel layoutPanel;
		private DevComponents.DotNetBar.ExpandablePanel toolsPanel;
		private DevComponents.DotNetBar.Controls.TextBoxX discNameTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX discPathTextBox;
		private DevComponents.DotNetBar.LabelX discNameLabel;
		private DevComponents.DotNetBar.LabelX discPathLabel;
		private DevComponents.DotNetBar.LabelX titleLabel;
		private DevComponents.DotNetBar.LabelX descriptionLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX autorunCheckBox;
		private DevComponents.DotNetBar.ButtonX browseButton;
		private DevComponents.DotNetBar.ButtonX createButton;
		private DevComponents.DotNetBar.ButtonX burnButton;
		private DevComponents.DotNetBar.ButtonX ejectButton;
		private DevComponents.DotNetBar.Controls.TextBoxX volumeNameTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX volumeLabelTextBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX overwriteCheckBox2;
		private DevComponents.DotNetBar.LabelX sizeLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX sizeTextBox;
		/// <summary>
		/// ComboBoxEx fields hold selectable lists such as media type, speed, format, units and
		/// language. Their entries, where declared as fields, are separate ComboItem references
		/// such as speedItemOne and speedItemTwo.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx mediaTypeComboBox;
		private DevComponents.DotNetBar.LabelX mediaTypeLabel;
		private DevComponents.DotNetBar.LabelX speedLabel;
		private DevComponents.DotNetBar.LabelX fileSystemLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX descriptionTextBox;
		private DevComponents.DotNetBar.ButtonX addFileButton;
		private DevComponents.DotNetBar.ButtonX removeFileButton;
		private DevComponents.DotNetBar.LabelX filesLabel;
		private DevComponents.DotNetBar.ExpandablePanel filesExpandablePanel;
		private DevComponents.DotNetBar.LabelX folderLabel;
		private DevComponents.DotNetBar.ButtonX folderBrowseButton;
		private DevComponents.DotNetBar.Controls.TextBoxX folderTextBox;
		private DevComponents.DotNetBar.LabelX nameLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX nameTextBox;
		private DevComponents.DotNetBar.LabelX commentLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX hiddenCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX readOnlyCheckBox;
		private DevComponents.DotNetBar.LabelX dateLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX FilterBox;
		private DevComponents.DotNetBar.Controls.TextBoxX SourceBox;
		private DevComponents.DotNetBar.PanelEx previewPanelEx;
		private DevComponents.DotNetBar.ExpandablePanel previewExpandablePanel;
		private DevComponents.DotNetBar.Controls.ComboBoxEx speedComboBox;
		private DevComponents.Editors.ComboItem speedItemOne;
		private DevComponents.Editors.ComboItem speedItemTwo;
		private DevComponents.DotNetBar.LabelX burnSpeedLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX verifyCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX ejectAfterBurnCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX closeDiscCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX simulateCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX bufferCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX testCheckBox;
		private DevComponents.DotNetBar.Controls.ComboBoxEx formatComboBox;
		private DevComponents.Editors.ComboItem formatItemOne;
		private DevComponents.Editors.ComboItem formatItemTwo;
		private DevComponents.Editors.ComboItem formatItemThree;
		private DevComponents.DotNetBar.LabelX layerLabel;
		private DevComponents.Editors.ComboItem layerItem;
		private DevComponents.DotNetBar.LabelX marginLabel;
		/// <summary>
		/// This is a DoubleInput, so it carries a floating-point value, unlike the IntegerInput
		/// editors used for the grid, ruler, position and size settings.
		/// </summary>
		private DevComponents.Editors.DoubleInput marginInput;
		private DevComponents.DotNetBar.Controls.TextBoxX commentBox;
		private DevComponents.DotNetBar.LabelX pathLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX includeSubfoldersCheckBox;
		private DevComponents.DotNetBar.ExpandablePanel pathExpandablePanel;
		private DevComponents.DotNetBar.PanelEx gridPanelEx;
		private DevComponents.DotNetBar.ExpandablePanel gridExpandablePanel;
		private DevComponents.DotNetBar.PanelEx rulerPanelEx;
		private DevComponents.DotNetBar.ExpandablePanel rulerExpandablePanel;
		/// <summary>
		/// Grid width and height are two separate whole-number editors, so each dimension is read
		/// and validated independently.
		/// </summary>
		private DevComponents.Editors.IntegerInput gridWidthInput;
		private DevComponents.Editors.IntegerInput gridHeightInput;
		private DevComponents.DotNetBar.Controls.CheckBoxX showGridCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX snapToGridCheckBox;
		private DevComponents.Editors.IntegerInput rulerUnitsInput;
		private DevComponents.Editors.IntegerInput rulerStepInput;
		private DevComponents.DotNetBar.Controls.ComboBoxEx unitsComboBox;
		private DevComponents.DotNetBar.Controls.ComboBoxEx languageComboBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX showRulersCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX autoSaveCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkForUpdatesCheckBox;
		private DevComponents.Editors.IntegerInput recentFilesCountInput;
		private DevComponents.Editors.IntegerInput undoLevelsInput;
		private DevComponents.DotNetBar.ExpandablePanel filesListExpandablePanel;
		private DevComponents.DotNetBar.Controls.ListViewEx FileListView;
		private DevComponents.DotNetBar.Controls.TextBoxX TargetFolderBox;
		private DevComponents.DotNetBar.LabelX colorLabel;
		private DevComponents.DotNetBar.ColorPickerButton colorPickerButton;
		private DevComponents.DotNetBar.ExpandablePanel colorExpandablePanel;
		private DevComponents.DotNetBar.ExpandablePanel fontExpandablePanel;
		private DevComponents.DotNetBar.ExpandablePanel sizeExpandablePanel;
		private DevComponents.DotNetBar.Controls.CheckBoxX boldCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX italicCheckBox;
		private DevComponents.DotNetBar.Controls.TextBoxX SearchBox;
		private DevComponents.DotNetBar.LabelX fontSizeLabel;
		private DevComponents.DotNetBar.ExpandablePanel fontNameExpandablePanel;
		private DevComponents.DotNetBar.ExpandablePanel fontStyleExpandablePanel;
		private DevComponents.DotNetBar.LabelX xPositionLabel;
		private DevComponents.DotNetBar.LabelX yPositionLabel;
		private DevComponents.DotNetBar.LabelX widthLabel;
		private DevComponents.DotNetBar.LabelX heightLabel;
		private DevComponents.DotNetBar.LabelX rotationLabel;
		private DevComponents.DotNetBar.LabelX opacityLabel;
		private DevComponents.DotNetBar.LabelX zOrderLabel;
		private DevComponents.DotNetBar.LabelX lockLabel;
		private DevComponents.DotNetBar.LabelX nameLockLabel;
		private DevComponents.Editors.IntegerInput xPositionInput;
		private DevComponents.Editors.IntegerInput yPositionInput;
		private DevComponents.Editors.IntegerInput widthInput;
		private DevComponents.Editors.IntegerInput heightInput;
		private DevComponents.DotNetBar.LabelX rotationInputLabel;
		private DevComponents.DotNetBar.LabelX opacityInputLabel;
		private DevComponents.DotNetBar.LabelX zOrderInputLabel;
		private DevComponents.DotNetBar.LabelX lockInputLabel;
		private DevComponents.DotNetBar.LabelX nameLockInputLabel;
		private DevComponents.DotNetBar.PanelEx previewBoxPanelEx;
		/// <summary>
		/// Both picture boxes are plain Windows Forms PictureBox controls. Replacing an image does
		/// not dispose the old one, so whoever swaps images is responsible for disposing the image
		/// being replaced.
		/// </summary>
		private System.Windows.Forms.PictureBox logoPictureBox;
		private DevComponents.DotNetBar.ButtonX newProjectButton;
		private DevComponents.DotNetBar.ButtonX openProjectButton;
		private DevComponents.DotNetBar.ButtonX saveProjectButton;
		private DevComponents.DotNetBar.ButtonX closeProjectButton;
		private DevComponents.DotNetBar.ButtonX exitButton;
		private DevComponents.DotNetBar.ButtonX helpLinkButton;
		private DevComponents.DotNetBar.ButtonX supportButton;
		/// <summary>
		/// The dialogs are separate objects, and openDialog, licenseOpenFileDialog and
		/// openFileDialog are three distinct OpenFileDialog instances. A filter or initial folder
		/// set on one does not carry over to the others.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openDialog;
		private System.Windows.Forms.SaveFileDialog saveDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.OpenFileDialog licenseOpenFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.PictureBox splashPictureBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX startupCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX tipsCheckBox;
		private DevComponents.Editors.ComboItem languageItemOne;
		private DevComponents.Editors.ComboItem languageItemTwo;
		private DevComponents.Editors.ComboItem languageItemThree;
		private DevComponents.Editors.ComboItem languageItemFour;
		private DevComponents.DotNetBar.ButtonX checkUpdateButton;
		private DevComponents.DotNetBar.LabelX updateLabel;
		private DevComponents.DotNetBar.ButtonX downloadButton;
		private DevComponents.DotNetBar.Controls.TextBoxX licenseKeyTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX LogBox;
		private DevComponents.DotNetBar.LabelX licenseKeyLabel;
		private DevComponents.DotNetBar.LabelX licenseNameLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX registerCheckBox;
		private DevComponents.DotNetBar.LabelX registerLabel;
		private DevComponents.DotNetBar.ButtonX registerButton;
		private DevComponents.DotNetBar.ButtonX activateButton;
		private DevComponents.DotNetBar.ButtonX SubmitButton;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread through the message loop. Its handler
		/// can therefore touch controls directly, but a long-running handler freezes the window.
		/// The timer keeps firing until it is stopped or disabled.
		/// </summary>
		private System.Windows.Forms.Timer DelayTimer;
		private DevComponents.DotNetBar.Controls.WarningBox warningBox;
		private DevComponents.DotNetBar.RibbonBar ribbonBarStatus;
		private DevComponents.DotNetBar.ButtonItem undoButton;
		private DevComponents.DotNetBar.ButtonItem redoButton;
		/// <summary>
		/// overwriteCheckBox and overwriteCheckBox2 are two separate CheckBoxX instances, so their
		/// Checked states are independent and must be read individually.
		/// </summary>
		private DevComponents.DotNetBar.Controls.CheckBoxX overwriteCheckBox;
		private DevComponents.DotNetBar.LabelItem statusLabel;
		private DevComponents.DotNetBar.ButtonX clearStatusButton;
		private DevComponents.DotNetBar.ButtonItem blueStyleButton;
		private DevComponents.DotNetBar.ButtonItem copyButton;
		private DevComponents.DotNetBar.ButtonItem blackStyleButton;
		private DevComponents.DotNetBar.ButtonItem deleteButton;
		private DevComponents.DotNetBar.ButtonItem selectAllButton;
		private DevComponents.DotNetBar.ButtonItem findButton;
		private DevComponents.DotNetBar.Controls.TextBoxX commentTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX fileNameTextBox;
		private DevComponents.DotNetBar.LabelX hintLabel;
		private DevComponents.DotNetBar.LabelX detailLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX matchCaseCheckBox;
		private DevComponents.DotNetBar.RibbonBar ribbonBarEdit;
		private DevComponents.DotNetBar.ButtonItem editButton;
		private DevComponents.DotNetBar.Controls.CheckBoxX wrapCheckBox;
		private DevComponents.DotNetBar.Controls.CheckBoxX wholeWordCheckBox;
		private DevComponents.DotNetBar.PanelEx captionPanel;
		private DevComponents.DotNetBar.PanelEx ribbonBackPanel;
		private DevComponents.DotNetBar.PanelEx exportPanelEx;
		private DevComponents.DotNetBar.PanelEx itemBackgroundPanel;
		private DevComponents.DotNetBar.PanelEx itemBorderPanel;
		private DevComponents.DotNetBar.PanelEx itemTextPanel;
		private DevComponents.DotNetBar.PanelEx editPanelEx;
		private DevComponents.DotNetBar.PanelEx itemPressedPanel;
		private DevComponents.DotNetBar.PanelEx itemCheckedPanel;
		private DevComponents.DotNetBar.PanelEx historyPanelEx;
		private DevComponents.DotNetBar.Controls.CheckBoxX previewCheckBox;
		private DevComponents.DotNetBar.Controls.TextBoxX addressBox;
		private DevComponents.DotNetBar.LabelX previewLabel;
		private DevComponents.DotNetBar.ButtonX previewButton2;
		/// <summary>
		/// A DotNetBar StyleManager sets the colour style used by the library's controls. It has no
		/// effect on the plain Windows Forms controls declared here.
		/// </summary>
		private DevComponents.DotNetBar.StyleManager styleManager;
		/// <summary>
		/// These menu items are separate objects from the ribbon buttons and ButtonX controls with
		/// similar names, such as exitItem, exitButton and exitButton2. Each one needs its own
		/// Click handler, or a shared handler assigned to it explicitly.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem newMenuItem;
		private DevComponents.DotNetBar.ButtonItem openMenuItem;
		private DevComponents.DotNetBar.ButtonItem closeMenuItem;
		private DevComponents.DotNetBar.ButtonItem exitMenuItem;
		private DevComponents.DotNetBar.Controls.CheckBoxX autoHideCheckBox;
		private DevComponents.DotNetBar.LabelX versionInfoLabel;
		private DevComponents.DotNetBar.LabelX buildInfoLabel;
		private DevComponents.DotNetBar.Controls.TextBoxX productNameTextBox;
		private DevComponents.DotNetBar.Controls.TextBoxX companyNameTextBox;
		private DevComponents.DotNetBar.ButtonItem aboutButton;
		private DevComponents.DotNetBar.ButtonItem contactButton;
		private DevComponents.DotNetBar.ItemContainer toolsItemsContainer;
		private DevComponents.DotNetBar.ItemContainer exportItemsContainer;
		private DevComponents.DotNetBar.BalloonTip balloonTip;
		private DevComponents.DotNetBar.ButtonItem exitButton2;
		/// <summary>
		/// This is the only plain System.Windows.Forms.Panel among the container fields. The other
		/// panel fields are DotNetBar or shared-library types.
		/// </summary>
		private System.Windows.Forms.Panel mainPanel;
	
	}
}
