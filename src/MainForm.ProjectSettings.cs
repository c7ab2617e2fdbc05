/*
 * Handlers in one part of the main form that save window and user settings on close, let the user
 * pick or clear a logo image, a splash image and a file path, load template documents, and reset
 * every settings control to its default value. The browse and reset handlers share the statusText
 * and titleSuffix path fields with the two picture boxes, and each of them sets isDirty.
 * pendingIndex is both the media type written to settings on close and the index the reset applies
 * to mediaTypeComboBox. Each event handler reports failures through
 * ExceptionReporter.HandleException and then rethrows, so the exception still reaches the caller
 * after being reported.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common;
using branolix.Common.Gui;
using branolix.Common.OnlineFeedback;
using System.IO;
using System.Drawing;

namespace App
{
	/// <summary>
	/// Main Form of Discstarter.
	/// </summary>
	public partial class MainForm : RibbonForm, ISingleInstanceForm
	{
		#region Events

		#region Form

		#region SaveSettingsOnClose
		/// <summary>
		/// Settings are written only when singleInstance says this is the first instance, so a
		/// second instance closing does not replace what the first one saved. Save is called last,
		/// after every property has been assigned.
		/// </summary>
		private void SaveSettingsOnClose(Object sender, FormClosedEventArgs e)
		{
			try
			{
				if (singleInstance.IsFirstInstance)
				{
					Properties.Settings.Default.MruFiles = mruFiles.Entries;
					Properties.Settings.Default.LastVersion = Application.ProductVersion;
					Properties.Settings.Default.RibbonExpanded = ribbonControl.Expanded;
					Properties.Settings.Default.RecentFiles = BuildRecentFilesList();
					// The same pendingIndex value is applied to mediaTypeComboBox by
					// InitializeSettingsControls.
					Properties.Settings.Default.MediaTypeIndex = pendingIndex;
					Properties.Settings.Default.Overwrite = overwriteCheckBox.Checked;
					Properties.Settings.Default.Style = StyleManager.Style;
					Properties.Settings.Default.QatLayout = ribbonControl.QatLayout;
					Properties.Settings.Default.Save();
				}
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion
		#endregion // Form

		#region Buttons

		#region BrowseLogo
		/// <summary>
		/// BrowseForFile takes statusText by ref and returns true only when the user confirms, so
		/// on cancel both the path and isDirty are left as they were.
		/// </summary>
		private void BrowseLogo(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (BrowseForFile(ref statusText, Strings.SelectImageTitle, Strings.ImageFilter))
				{
					try
					{
						// The image is loaded before ValidateFilePath runs, so if loading throws,
						// statusText keeps the path exactly as selected.
						logoPictureBox.Image = ImageUtils.LoadImage(statusText);
						statusText = ValidateFilePath(statusText);
					}
					catch
					{
						TaskDialog.MessageBox(this, Strings.ErrorCaption, Strings.ImageLoadErrorHeader,
							String.Format(Strings.ImageLoadErrorText, statusText),
							eTaskDialogButtons.Cancel, eSysIcons.Warning);
					}
					// isDirty is set after a confirmed selection even if the image failed to load
					// and the warning was shown.
					isDirty = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion

		#region SaveDocumentQuietly
		/// <summary>
		/// Unlike BrowseLogo, this passes the SearchBox control rather than a ref string, so the
		/// chosen path arrives in SearchBox.Text and is validated there.
		/// </summary>
		private void SaveDocumentQuietly(object sender, System.EventArgs e)
		{
			try
			{
				// Cancel leaves the path and the dirty flag as they were.
				if (!BrowseForFile(SearchBox, Strings.SelectFileTitle, Strings.FileFilter))
					return;
				SearchBox.Text = ValidateFilePath(SearchBox.Text);
				isDirty = true;
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion

		#region BrowseSplash
		private void BrowseSplash(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The dialog opens in currentFolder only when that folder exists; otherwise it
				// keeps its own starting directory.
				if (Directory.Exists(currentFolder))
				{
					licenseOpenFileDialog.InitialDirectory = currentFolder;
				}
				if (licenseOpenFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						// Here the path is validated before the image is loaded, so titleSuffix is
						// updated even when LoadImage throws.
						titleSuffix = ValidateFilePath(licenseOpenFileDialog.FileName);
						splashPictureBox.Image = ImageUtils.LoadImage(licenseOpenFileDialog.FileName);
					}
					catch
					{
						TaskDialog.MessageBox(this, Strings.ErrorCaption, Strings.ImageLoadErrorHeader,
							String.Format(Strings.ImageLoadErrorText, licenseOpenFileDialog.FileName),
							eTaskDialogButtons.Cancel, eSysIcons.Warning);
					}
					isDirty = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion

		#region ResetBackupPath / ResetDocumentPath
		/// <summary>
		/// Undoes BrowseSplash by clearing titleSuffix and the splash image together, so the path
		/// and the preview stay in step.
		/// </summary>
		private void ResetBackupPath(object sender, System.EventArgs e)
		{
			try
			{
				titleSuffix = String.Empty;
				splashPictureBox.Image = null;
				isDirty = true;
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Undoes BrowseLogo by clearing statusText and the logo image together.
		/// </summary>
		private void ResetDocumentPath(object sender, EventArgs e)
		{
			try
			{
				statusText = String.Empty;
				logoPictureBox.Image = null;
				isDirty = true;
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion

		#region Templates
		/// <summary>
		/// The three template handlers differ only in the key passed to StringDecryptor.Get. When
		/// the load succeeds, the first ribbon tab is selected and the handler returns early; when
		/// Load returns false, an error dialog is shown instead.
		/// </summary>
		private void ShowStartupNotice2(object sender, EventArgs e)
		{
			try
			{
				if (DocumentLoader.Load(StringDecryptor.Get(3130), DefaultFileName, DefaultFolder, false, browser))
				{
					ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
					return;
				}
				TaskDialog.MessageBox(this, StringDecryptor.Get(1168), Strings.LoadFailedHeader,
					Strings.LoadFailedText, eTaskDialogButtons.Cancel, eSysIcons.Error);
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}

		private void ShowTrialNotice(object sender, EventArgs e)
		{
			try
			{
				if (DocumentLoader.Load(StringDecryptor.Get(3167), DefaultFileName, DefaultFolder, false, browser))
				{
					ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
					return;
				}
				TaskDialog.MessageBox(this, StringDecryptor.Get(1168), Strings.LoadFailedHeader,
					Strings.LoadFailedText, eTaskDialogButtons.Cancel, eSysIcons.Error);
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}

		private void ShowExpiryNotice(object sender, EventArgs e)
		{
			try
			{
				if (DocumentLoader.Load(StringDecryptor.Get(3192), DefaultFileName, DefaultFolder, false, browser))
				{
					ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
					return;
				}
				TaskDialog.MessageBox(this, StringDecryptor.Get(1168), Strings.LoadFailedHeader,
					Strings.LoadFailedText, eTaskDialogButtons.Cancel, eSysIcons.Error);
			}
			catch (Exception ex)
			{
				ExceptionReporter.HandleException(ex, this, sender, e);
				throw;
			}
		}
		#endregion
		#endregion // Buttons

		#endregion // Events

		#region Settings
		/// <summary>
		/// i is declared outside the try block so that ReportException receives the index reached
		/// in the FileListView loop. If the failure happens before that loop runs, the reported
		/// value is 0.
		/// </summary>
		private void InitializeSettingsControls()
		{
			int i = 0;
			try
			{
				discPathTextBox.Text = StringDecryptor.Get(3219);
				discNameTextBox.Text = String.Empty;
				autorunCheckBox.Checked = false;
				titleSuffix = String.Empty;
				splashPictureBox.Image = null;
				volumeLabelTextBox.Text = Strings.DefaultVolumeLabel;
				volumeNameTextBox.Text = String.Empty;
				// The volume name box is emptied and then disabled, so the user cannot type a name
				// until something else enables it again.
				volumeNameTextBox.Enabled = false;
				overwriteCheckBox2.Checked = false;
				mediaTypeComboBox.SelectedIndex = pendingIndex;
				folderTextBox.Text = String.Empty;
				SourceBox.Text = StringDecryptor.Get(3246);
				matchCaseCheckBox.Checked = false;
				FilterBox.Text = String.Empty;
				nameTextBox.Text = String.Empty;
				commentTextBox.Text = String.Empty;
				fileNameTextBox.Text = String.Empty;
				readOnlyCheckBox.Checked = false;
				startupCheckBox.Checked = false;
				hiddenCheckBox.Checked = false;
				tipsCheckBox.Checked = false;
				wholeWordCheckBox.Checked = false;
				speedComboBox.SelectedItem = speedItemOne;
				formatComboBox.SelectedItem = formatItemOne;
				testCheckBox.Checked = false;
				bufferCheckBox.Checked = false;
				simulateCheckBox.Checked = true;
				closeDiscCheckBox.Checked = true;
				ejectAfterBurnCheckBox.Checked = false;
				includeSubfoldersCheckBox.Checked = false;
				verifyCheckBox.Checked = true;
				commentBox.Text = String.Empty;
				marginInput.Value = 2d;
				wrapCheckBox.Checked = false;
				showRulersCheckBox.Checked = true;
				languageComboBox.SelectedItem = languageItemThree;
				rulerStepInput.Value = 400;
				unitsComboBox.SelectedItem = languageItemOne;
				rulerUnitsInput.Value = 600;
				snapToGridCheckBox.Checked = true;
				gridHeightInput.Value = 0;
				gridWidthInput.Value = 0;
				// Both grid size inputs are set to 0 and disabled as a pair.
				gridHeightInput.Enabled = gridWidthInput.Enabled = false;
				checkForUpdatesCheckBox.Checked = false;
				undoLevelsInput.Value = 400;
				recentFilesCountInput.Value = 300;
				recentFilesCountInput.Enabled = undoLevelsInput.Enabled = false;
				TargetFolderBox.Text = String.Empty;
				colorPickerButton.SelectedColor = Color.White;
				// Every item in FileListView is unchecked, whatever its current state.
				for (i = 0; i < FileListView.Items.Count; i++)
				{
					FileListView.Items[i].Checked = false;
				}
				statusText = String.Empty;
				logoPictureBox.Image = null;
				heightInput.Value = 0;
				widthInput.Value = 0;
				yPositionInput.Value = 100;
				xPositionInput.Value = 100;
				SearchBox.Text = String.Empty;
				italicCheckBox.Checked = false;
				boldCheckBox.Checked = false;
				registerCheckBox.Checked = false;
				licenseKeyTextBox.Text = String.Empty;
				LogBox.Text = StringDecryptor.Get(3261);
				// The license key box, the log box and the download button are disabled together
				// after the key is cleared.
				licenseKeyTextBox.Enabled = LogBox.Enabled = downloadButton.Enabled = false;
				// The first-run warning appears once, because the flag is cleared right away. The
				// cleared flag reaches disk when SaveSettingsOnClose calls Save.
				if (Properties.Settings.Default.FirstRun)
				{
					warningBox.Text = Strings.FirstRunWarning;
					warningBox.Show();
					Properties.Settings.Default.FirstRun = false;
				}
			}
			catch (Exception ex)
			{
				ExceptionReporter.ReportException(ex, this, i);
				throw;
			}
		}
		#endregion // Settings
	}
}
