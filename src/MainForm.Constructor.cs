/*
 * Runs start-up and shell behaviour for the main ribbon window. The static constructor works out
 * the install path, default folder and default file paths once per process, before any instance
 * exists. The instance constructor registers the window with the single-instance helper and, only
 * on a successful launch, either sets isDirty2 or shows the splash bitmap. It then hooks
 * UpdateRibbonState to Application.Idle. Later launches, dropped files and the idle loop all lead
 * into OpenFromArguments or into ribbon state derived from documentLoaded and isDirty. Each
 * handler reports its local state through ExceptionReporter and then rethrows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.Gui;

namespace App
{
    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        /// <summary>
        /// Created with initiallyOwned set to true, so the constructing thread asks to own the
        /// named mutex as soon as the field initializer runs, before the constructor body.
        /// </summary>
        private Mutex singleInstanceMutex = new Mutex(true, StringDecryptor.Decrypt(18524));
        private AlphaForm splashForm = new AlphaForm();
        /// <summary>
        /// Starts at -1, which does not match any zero-based index.
        /// </summary>
        private int pendingIndex = -1;
        private bool autoSaveEnabled = true;
        private string currentFilePath = string.Empty;
        private string currentFolder = string.Empty;
        private string titleSuffix = string.Empty;
        private string statusText = string.Empty;

        #region Forms
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        /// <param name="args">Any possible arguments passed to the application.</param>
        public MainForm(String[] args)
        {
            // Stored before InitializeComponent, so the full argument array stays available
            // afterwards.
            recentFiles = args;
            InitializeComponent();

            singleInstance = new SingleInstance(this, args);

            // On a failed launch the constructor returns early, so neither the splash nor the Idle
            // handler is set up for this instance.
            if (branolix.Common.Gui.SingleInstance.IsLaunchedSuccessfully(singleInstance) == false)
                return;

            // The length check guards the access to index 1: with fewer than two arguments the
            // splash path runs instead.
            if (recentFiles.Length >= 2 && recentFiles[1] == StringDecryptor.Decrypt(18571))
            {
                isDirty2 = true;
            }
            else
            {
                Bitmap loadingImage = Properties.Resources.Splash;
                splashForm.SetBitmap(loadingImage);
                //delay the app a lil
                Thread.Sleep(800);
            }

            // Idle fires each time the message queue empties, so UpdateRibbonState runs very often
            // and must stay cheap.
            Application.Idle += new System.EventHandler(UpdateRibbonState);
        }

        /// <summary>
        /// Static constructor for <see cref="MainForm"/>
        /// </summary>
        static MainForm()
        {
            AppTitle2 = string.Empty;
            // Must run before DefaultFolder and DefaultFileName, which both embed InstallPath.
            InstallPath = ReadInstallPath();
            DefaultFolder = string.Concat(new string[]
            {
                StringDecryptor.Decrypt(18582),
                Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(),
                StringDecryptor.Decrypt(18655),
                InstallPath,
                StringDecryptor.Decrypt(18655)
            });
            DefaultFileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), string.Format(StringDecryptor.Decrypt(18658), InstallPath, StringDecryptor.Decrypt(1165)));
            DesktopLinkPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringDecryptor.Decrypt(1142));
        }

        /// <summary>
        /// Encodes the input as UTF-8 and then decodes those bytes with the system's default
        /// encoding, returning the result.
        /// </summary>
        private string DecryptSetting(string input) {
            byte[] inputArray = null;

            try {
                inputArray = Encoding.UTF8.GetBytes(input);
                return Encoding.Default.GetString(inputArray);
            }
            catch (Exception ex) {
                ExceptionReporter.Execute(ex, this, input, inputArray);
                throw;
            }
        }

        /// <summary>
        /// Starts from the UI language code. It keeps that value unless the code matches one
        /// specific value and a companion folder beside the executable is missing; in that case it
        /// returns a fixed alternative.
        /// </summary>
        private static string ReadInstallPath() {
            string installPath = string.Empty;

            try
            {
                installPath = GetUiLanguageCode(true);
                if (installPath == StringDecryptor.Decrypt(905))
                {
                    if (!Directory.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringDecryptor.Decrypt(910))))
                    {
                        installPath = StringDecryptor.Decrypt(919);
                    }
                }
                return installPath;
            }
            catch (Exception ex) {
                // Receives whatever installPath held when the failure occurred, which can still be
                // empty.
                ExceptionReporter.Execute(ex, installPath);
                throw;
            }
        }

        #endregion

        #region ISingleInstanceForm Members
        /// <summary>
        /// Called when new instance requests to connect.
        /// </summary>
        /// <param name="args">Any possible arguments  passed to the app.</param>
        public void SecondInstanceStarted(string[] args)
        {
            MethodInvoker m = null;

            try
            {
                // Once the handle exists, the call is queued onto the UI thread and this method
                // returns before the files are opened. Exceptions thrown inside the queued
                // delegate are not caught by this try block.
                if (IsHandleCreated)
                {
                    m = delegate()
                    {
                        OpenFromArguments(args);
                    };
                    this.BeginInvoke(m);
                    return;
                }

                // With no handle yet, the arguments are handled directly on the calling thread.
                OpenFromArguments(args);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Execute(ex, this, args, m);
                throw;
            }
        }
        #endregion

        #region Events
		/// <summary>
		/// Enables the ribbon commands and sets the title according to whether a document is loaded.
		/// </summary>
		/// <param name="sender">The Sender object</param>
		/// <param name="e">The Event parameters</param>
        void UpdateRibbonState(object sender, EventArgs e)
        {
            bool needsRefresh = false;
            string title = null;

            try
            {
                if (Visible)
                {
                    if (documentLoaded)
                    {
                        homeTab.Visible = true;
                        // alignBottomButton's enabled state tells whether the ribbon is switching
                        // between the loaded and unloaded states, so a repaint is asked for only
                        // on that change.
                        if (!alignBottomButton.Enabled)
                            needsRefresh = true;

                        alignBottomButton.Enabled = distributeButton.Enabled = bringToFrontButton.Enabled = editModeButton.Enabled = true;
                        aboutItem.Enabled = helpItem.Enabled = exitItem.Enabled = designButton.Enabled = layoutButton.Enabled = exportButton.Enabled = recentItemFourButton.Enabled = deleteButton2.Enabled = closeItem.Enabled = newMenuItem.Enabled = true;

                        // The title combines the file name with one of two suffixes, chosen by
                        // isDirty.
                        if (isDirty)
                            title = string.Format(StringDecryptor.Decrypt(924), Path.GetFileName(currentFilePath), StringDecryptor.Decrypt(1051));
                        else
                            title = string.Format(StringDecryptor.Decrypt(924), Path.GetFileName(currentFilePath), StringDecryptor.Decrypt(1070));

                        // Assigns only when the text differs, which avoids redundant updates on
                        // every idle pass.
                        if (ribbonControl.TitleText != title)
                            ribbonControl.TitleText = title;
                    }
                    else
                    {
                        // Moves the selection away from homeTab before that tab is hidden.
                        if (ribbonControl.SelectedRibbonTabItem == homeTab)
                            ribbonControl.SelectedRibbonTabItem = firstRibbonTab;

                        homeTab.Visible = false;
                        if (alignBottomButton.Enabled)
                            needsRefresh = true;

                        alignBottomButton.Enabled = distributeButton.Enabled = bringToFrontButton.Enabled = editModeButton.Enabled = false;
                        aboutItem.Enabled = helpItem.Enabled = exitItem.Enabled = designButton.Enabled = layoutButton.Enabled = exportButton.Enabled = recentItemFourButton.Enabled = deleteButton2.Enabled = closeItem.Enabled = newMenuItem.Enabled = false;

                        if (ribbonControl.TitleText != StringDecryptor.Decrypt(1087))
                            ribbonControl.TitleText = StringDecryptor.Decrypt(1087);
                    }

                    if (needsRefresh)
                        ribbonControl.Refresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionReporter.Execute(ex, this, sender, e, needsRefresh, title);
                throw;
            }
        }

        void HandleDragEnter(object sender, DragEventArgs e)
        {
            String[] draggedFiles = null;

            try
            {

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                draggedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (draggedFiles.Length == 1)
                {
                        // Accepts the drop only when exactly one file is dragged and its
                        // lower-cased file name equals the expected name. Every other case falls
                        // through to None.
                        if (Path.GetFileName(draggedFiles[0]).ToLower() == StringDecryptor.Decrypt(1142))
                        {
                            e.Effect = DragDropEffects.Copy;
                            return;
                        }
                }
                e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;

            }catch(Exception ex){
                ExceptionReporter.Execute(ex, this, sender, e, draggedFiles);
                throw;
            }
        }

        void HandleDragDrop(object sender, DragEventArgs e)
        {
            String[] draggedFiles = null;

            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    draggedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                    // Passes every dropped path on, relying on the check made during
                    // HandleDragEnter.
                    OpenFromArguments(draggedFiles);
                }
            } catch (Exception ex) {
                ExceptionReporter.Execute(ex, this, sender, e, draggedFiles);
                throw;
            }
        }
        #endregion
    }
}
