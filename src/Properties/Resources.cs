// The program's texts and images: plain English placeholders written from their names and uses,
// and three blank placeholder bitmaps made in code. Command lists hold the choices separated by
// '|', in the order of the index that the caller reads; "{0}"/"{1}" mark the values formatted in.
using System.Drawing;

namespace App.Properties
{
    /// <summary>
    /// Texts and images of the main window and its dialogs.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap splash;
        private static Bitmap titleBlue;
        private static Bitmap titleBlack;

        // Address box (start page)
        internal static string BrowseAddressFilter { get { return "Web pages (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*"; } }
        internal static string BrowseAddressTitle { get { return "Select the page to open"; } }

        // Comment box
        internal static string CommentDialogFilter { get { return "All files (*.*)|*.*"; } }
        internal static string CommentDialogTitle { get { return "Select a file"; } }

        // Preview without starter files: 0 = copy them, 1 = do not.
        internal static string CopyFilesCommands { get { return "Copy the starter files now|Do not copy the files"; } }
        internal static string CopyFilesContent { get { return "The preview needs the starter files in the project folder, and they are not there yet."; } }
        internal static string CopyFilesInstruction { get { return "Copy the starter files into the project folder?"; } }
        internal static string CopyFilesSuccessText { get { return "The starter files were copied into the project folder."; } }
        internal static string CopySucceeded { get { return "The files were copied."; } }
        internal static string CopyToFolderDescription { get { return "Choose the folder to copy the project files to."; } }

        // The project file in the program folder
        internal static string DesktopLinkMissingContent { get { return "The project file could not be found in the program folder."; } }
        internal static string DesktopLinkMissingInstruction { get { return "Project file not found"; } }

        internal static string DialogTitle { get { return "Designer"; } }
        internal static string DiscNameWarning { get { return "The start file has to stay in the project folder so that it can be signed when the project is saved."; } }

        // Disc path box
        internal static string DiscPathDialogFilter { get { return "All files (*.*)|*.*"; } }
        internal static string DiscPathDialogTitle { get { return "Select the file to start"; } }
        internal static string DiscPathLabelDisabled { get { return "Path in the project folder:"; } }
        internal static string DiscPathLabelEnabled { get { return "Path on the disc:"; } }

        // Older starter files in the project: 0 = update them, 1 = keep them.
        internal static string DistributeCommandText { get { return "Update the starter files|Keep the current files"; } }
        internal static string DoNotShowAgain { get { return "Do not show this message again"; } }

        internal static string FileDialogFilter { get { return "All files (*.*)|*.*"; } }
        internal static string FileDialogTitle { get { return "Select a file"; } }
        /// <summary>{0} = the path of the recent project that is missing.</summary>
        internal static string FileNotFoundFormat { get { return "The file {0} could not be found. It has been removed from the list of recent projects."; } }
        internal static string PrerequisitesLink { get { return "http://www.branolix.example/go/prerequisites"; } }

        // Hint before a new project is saved
        internal static string SaveAsHintContent { get { return "Choose a file name for the new project, best in an empty folder. The starter files are copied into the same folder."; } }
        internal static string SaveAsHintInstruction { get { return "Choose where to save the new project"; } }
        internal static string SaveAsHintTitle { get { return "New project"; } }

        // Preview with unsaved changes: 0 = save and show the preview, 1 = cancel.
        internal static string SaveBeforeViewCommands { get { return "Save the project and show the preview|Do not show the preview"; } }
        internal static string SaveBeforeViewContent { get { return "The preview shows the project as it was last saved."; } }
        internal static string SaveBeforeViewInstruction { get { return "Save the changes before the preview?"; } }

        // Unsaved changes before new/open/close: 0 = save, 1 = discard.
        internal static string SaveChangesCommands { get { return "Save the changes|Discard the changes"; } }
        internal static string SaveChangesContent { get { return "The project has changes that have not been saved yet."; } }
        internal static string SaveChangesInstruction { get { return "Save the changes to the project?"; } }

        // Signing from the command line
        internal static string SignDataMissing { get { return "The project could not be signed: the licence data, the project file or the start file is missing."; } }
        /// <summary>{0} = the licence entry.</summary>
        internal static string SignFailed { get { return "The project could not be signed with the licence {0}."; } }
        /// <summary>{0} = the licence entry.</summary>
        internal static string SignSucceeded { get { return "The project was signed with the licence {0}."; } }

        // Project file edited in another program: 0 = reload it, 1 = keep the loaded state.
        internal static string StartupCommands { get { return "Reload the project|Keep the project as it is"; } }
        internal static string StartupContent { get { return "The project file was edited in another program."; } }
        internal static string StartupInstruction { get { return "Reload the project from its file?"; } }

        /// <summary>Splash screen shown while the window loads (blank placeholder).</summary>
        internal static Bitmap Splash
        {
            get
            {
                if (splash == null)
                {
                    splash = MakePlaceholder(400, 250, Color.SteelBlue);
                }
                return splash;
            }
        }

        /// <summary>Panel background for the blue styles (blank placeholder).</summary>
        internal static Bitmap Titel_2007Blau
        {
            get
            {
                if (titleBlue == null)
                {
                    titleBlue = MakePlaceholder(300, 60, Color.FromArgb(219, 232, 247));
                }
                return titleBlue;
            }
        }

        /// <summary>Panel background for the dark and silver styles (blank placeholder).</summary>
        internal static Bitmap Titel_2007Black_Office2010Style
        {
            get
            {
                if (titleBlack == null)
                {
                    titleBlack = MakePlaceholder(300, 60, Color.FromArgb(226, 228, 231));
                }
                return titleBlack;
            }
        }

        private static Bitmap MakePlaceholder(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }
    }
}

namespace App
{
    /// <summary>
    /// Texts of the editor pages, the licence status and the error dialogs.
    /// </summary>
    internal static class Strings
    {
        internal static string DefaultVolumeLabel { get { return "NEWDISC"; } }
        internal static string ErrorCaption { get { return "Error"; } }
        internal static string FileFilter { get { return "Sound files (*.wav)|*.wav|All files (*.*)|*.*"; } }
        internal static string FirstRunWarning { get { return "Fill in the pages of the project tab, then save the project to write the disc files."; } }
        internal static string ImageFilter { get { return "Images (*.bmp;*.gif;*.jpg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files (*.*)|*.*"; } }
        internal static string ImageLoadErrorHeader { get { return "The image could not be loaded"; } }
        /// <summary>{0} = the image file.</summary>
        internal static string ImageLoadErrorText { get { return "The file {0} is not an image that can be shown."; } }
        internal static string LoadFailedHeader { get { return "The page could not be opened"; } }
        internal static string LoadFailedText { get { return "Neither the help file nor the online help could be opened."; } }
        internal static string SaveConfigurationFailed { get { return "The project could not be saved"; } }
        /// <summary>{0} = the project file, {1} = the error message.</summary>
        internal static string SaveConfigurationFailedDetails { get { return "Saving the project to {0} failed: {1}"; } }
        internal static string SelectFileTitle { get { return "Select a sound file"; } }
        internal static string SelectImageTitle { get { return "Select an image"; } }
        internal static string SigningDataMissing { get { return "The project was saved but not signed: enter the licence data and choose the start file."; } }
        internal static string SigningFailed { get { return "The project was saved, but it could not be signed."; } }

        // Licence status (types 1..3, none) and the text of a new licence entry.
        internal static string LicenseTypeOne { get { return "Licence: type 1"; } }
        internal static string LicenseTypeTwo { get { return "Licence: type 2"; } }
        internal static string LicenseTypeThree { get { return "Licence: type 3"; } }
        internal static string NoLicense { get { return "No licence"; } }
        internal static string NewEntryName { get { return "Licence"; } }
    }

    /// <summary>
    /// Texts of the path check.
    /// </summary>
    internal static class Messages
    {
        internal static string PathNotRelativeHeading { get { return "The path is not inside the project folder"; } }
        /// <summary>{0} = the project folder.</summary>
        internal static string PathNotRelativeText { get { return "Files used by the project should lie inside the project folder {0}, so that they can be copied to the disc with it. The path was kept as it is."; } }
    }
}
