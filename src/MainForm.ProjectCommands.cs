/*
 * Handles the ribbon and backstage commands of the main form. Page buttons pick a tab panel page
 * from the clicked button's Name. Open, Save As, Close and view commands share the document state
 * fields documentLoaded, isDirty, currentFilePath and currentFolder. ConfirmDiscardChanges is the
 * common guard that runs before a dirty document is replaced or closed, and its false result
 * aborts the calling command.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.Gui;

namespace App
{
  public partial class MainForm : RibbonForm, ISingleInstanceForm
  {
    private void OnPageButtonClicked(object sender, EventArgs e)
    {
      // The flag is set while the buttons are unchecked. A nested call to this handler made during
      // that time skips the unchecking, so only the clicked button ends up checked.
      if (!isInitialized)
      {
        isInitialized = true;
        closeItem.Checked = false;
        deleteButton2.Checked = false;
        recentItemFourButton.Checked = false;
        exportButton.Checked = false;
        layoutButton.Checked = false;
        designButton.Checked = false;
        exitItem.Checked = false;
        helpItem.Checked = false;
        aboutItem.Checked = false;
        ((ButtonItem)sender).Checked = true;
        isInitialized = false;
      }

      // The switch key is the button's Name, not its Tag. A name with no matching case changes no
      // page; for example, a button named "VideoOpen" selects settingsPanelTab.
      string tag = ((ButtonItem)sender).Name;
      if (tag != null)
      {
        switch (tag)
        {
          case "VideoNew":
            tabPanel.SetSelectedPage(dashboardPanelTab);
            break;

          case "VideoOpen":
            tabPanel.SetSelectedPage(settingsPanelTab);
            break;

          case "VideoSave":
            tabPanel.SetSelectedPage(helpPanelTab);
            break;

          case "VideoClose":
            tabPanel.SetSelectedPage(homePanelTab);
            break;

          case "VideoTest":
            tabPanel.SetSelectedPage(tabFifth);
            break;

          case "AppAbout":
            tabPanel.SetSelectedPage(tabSixth);
            break;

          case "AppHelpShowHelp":
            tabPanel.SetSelectedPage(reportsPanelTab);
            break;

          case "OnlineFeedback":
            tabPanel.SetSelectedPage(adminPanelTab);
            break;

          case "TestTaskbarNotification":
            tabPanel.SetSelectedPage(supportPanelTab);
            break;
        }
      }
    }

    private bool ConfirmDiscardChanges()
    {
      // Command 0 saves and goes on only when the save succeeds, 1 discards the changes, and any
      // other result cancels.
      int Button = TaskDialog.ShowCommandBox(this, "CONFIRM_NEW_AND_CLOSE", Properties.Resources.SaveChangesInstruction, Properties.Resources.SaveChangesContent, String.Empty, String.Empty, String.Empty, Properties.Resources.SaveChangesCommands, true, eSysIcons.Question, eSysIcons.Question);
      // For Yes, the result of saving to currentFilePath decides, so a failed save keeps the
      // document as it is.
      if (Button == 0) // Yes
      {
        return TrySaveConfiguration(currentFilePath);
      }
      else if (Button == 1) // No
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    private void OnAboutClicked(object sender, EventArgs e)
    {
      AboutDialog.Show();
    }

    private void OnSaveAsClicked(object sender, EventArgs e)
    {
      // The prompt appears only when a loaded document has unsaved changes.
      if (documentLoaded)
      {
        if (isDirty)
        {
          if (!ConfirmDiscardChanges())
          {
            return;
          }
        }
      }

      saveDialog.Filter = "XML Files (*.XML)|*.XML";
      SetEditorControlsEnabled(false);
      if (Properties.Settings.Default.ShowSaveAsHint)
      {
        DialogResult hintResult = TaskDialog.MessageBox(this, Properties.Resources.SaveAsHintTitle, Properties.Resources.SaveAsHintInstruction, Properties.Resources.SaveAsHintContent, String.Empty, String.Empty, Properties.Resources.DoNotShowAgain, eTaskDialogButtons.OK, eSysIcons.Information, eSysIcons.Information);
        // The verification box is inverted: ticking it turns the hint off in later runs.
        Properties.Settings.Default.ShowSaveAsHint = !TaskDialog.VerificationChecked;
      }

      // When the dialog returns OK, the controls are reset and the chosen file becomes the current
      // document with no pending changes; the Home tab is selected and a balloon tip points at the
      // disc name box.
      if (saveDialog.ShowDialog(this) == DialogResult.OK)
      {
        InitializeSettingsControls();
        isDirty = false;
        documentLoaded = true;
        currentFilePath = saveDialog.FileName;
        currentFolder = Path.GetDirectoryName(currentFilePath);
        ribbonControl.SelectedRibbonTabItem = homeTab;
        balloonTip.Enabled = true;
        balloonTip.ShowBalloon(discNameTextBox);
      }
    }

    /// <summary>
    /// The two branches are mirror images: true enables the name box and comment label and disables
    /// the file name, hint, comment box and detail label, and false reverses each of these. The
    /// path label text comes from a matching resource.
    /// </summary>
    private void SetEditorControlsEnabled(bool enabled)
    {
      if (enabled)
      {
        discPathLabel.Text = Properties.Resources.DiscPathLabelEnabled;
        nameTextBox.Enabled = true;
        commentLabel.Enabled = true;
        fileNameTextBox.Enabled = false;
        hintLabel.Enabled = false;
        commentTextBox.Enabled = false;
        detailLabel.Enabled = false;
        return;
      }

      discPathLabel.Text = Properties.Resources.DiscPathLabelDisabled;
      nameTextBox.Enabled = false;
      commentLabel.Enabled = false;
      fileNameTextBox.Enabled = true;
      hintLabel.Enabled = true;
      commentTextBox.Enabled = true;
      detailLabel.Enabled = true;
    }

    private void OnOpenClicked(object sender, EventArgs e)
    {
      if (documentLoaded)
      {
        if (isDirty)
        {
          if (!ConfirmDiscardChanges())
          {
            return;
          }
        }
      }

      openDialog.Filter = "XML Files (*.XML)|*.XML";

      // A cancelled dialog leaves the current document and state untouched.
      if (openDialog.ShowDialog(this) == DialogResult.OK)
      {
        InitializeSettingsControls();
        documentLoaded = true;
        currentFilePath = openDialog.FileName;
        // The opened path moves to the front of the recent-files list before the startup settings
        // are applied from that file.
        mruFiles.AddFirstFile(currentFilePath);
        currentFolder = Path.GetDirectoryName(currentFilePath);
        ApplyStartupSettings(currentFilePath);
        ribbonControl.SelectedRibbonTabItem = homeTab;
      }
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
      // Unlike Open and Save As, Close asks only when isDirty is set, without checking
      // documentLoaded.
      if (isDirty)
      {
        if (!ConfirmDiscardChanges())
        {
          return;
        }
      }

      isDirty = false;
      documentLoaded = false;
      currentFilePath = String.Empty;
    }

    private void UpdateRecentFiles(object sender, EventArgs e)
    {
      // Only a successful save clears isDirty and adds the path to the recent-files list.
      if (TrySaveConfiguration(currentFilePath))
      {
        isDirty = false;
        mruFiles.AddFirstFile(currentFilePath);
      }
    }

    private void OnViewFileClicked(object sender, EventArgs e)
    {
      Process newp;
      if (isDirty)
      {
        // Command 0 saves and continues; any other choice leaves without viewing.
        if (TaskDialog.ShowCommandBox(this, "CONFIRM_NEW_AND_CLOSE", Properties.Resources.SaveBeforeViewInstruction, Properties.Resources.SaveBeforeViewContent, Properties.Resources.SaveBeforeViewCommands, true) != 0)
        {
          return;
        }

        UpdateRecentFiles(sender, e);
      }

      // currentFolder must be non-null here, since Path.Combine throws on a null argument.
      if (File.Exists(Path.Combine(currentFolder, "_Preview.htm")))
      {
        CheckFileVersion(Path.Combine(currentFolder, "_Preview.htm"));
        // The system's handler opens the .htm file in its associated program.
        newp = ShellHelper.Open(Path.Combine(currentFolder, "_Preview.htm"));
        return;
      }

      // When no preview exists, command 0 copies the files and then opens the preview only if the
      // copy produced it.
      if (TaskDialog.ShowCommandBox(this, "CONFIRM_NEW_AND_CLOSE", Properties.Resources.CopyFilesInstruction, Properties.Resources.CopyFilesContent, Properties.Resources.CopyFilesCommands, true) == 0)
      {
        CopyFiles(sender, e);
        if (File.Exists(Path.Combine(currentFolder, "_Preview.htm")))
        {
          newp = ShellHelper.Open(Path.Combine(currentFolder, "_Preview.htm"));
        }
      }
    }
  }
}
