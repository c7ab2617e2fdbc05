/*
 * Writes the form's current state into an INI settings file at a given path, then tries to sign
 * the project with that file. TrySaveConfiguration creates a new IniFile in the shared settings
 * field and writes control values key by key through WriteSetting into a main section and a
 * project section. Where an enabling checkbox is clear, it removes that group's keys instead, and
 * then it saves. After saving, SignProj runs only when the disc file is found and three text
 * fields are filled; problems there only show warningBox. Any exception from the whole sequence is
 * reported in a task dialog and yields false.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.Editors;

using branolix.Common.Gui;

namespace App
{
	public partial class MainForm : DevComponents.DotNetBar.RibbonForm, ISingleInstanceForm
	{
		/// <summary>
		/// Returns true once the file is saved, even if signing later shows a warning. It returns
		/// false only when something inside the try block throws.
		/// </summary>
		private bool TrySaveConfiguration (string	file)
		{
			try
			{
				// The section name and separator are fetched once and reused by every write and
				// every joined value below.
				string			section = StringDecryptor.Get(3282);
				string			separator = StringDecryptor.Get(4664);

				//|--	Create the settings file
				settings = new IniFile();
				// The path is set on the fresh IniFile before any key is written, and Save at the
				// end uses it.
				settings.FilePath = file;

				#region General settings

				// Each WriteSetting call passes a section, a key, the control's current value and
				// a default. The value may be a string, a bool or a double.
				WriteSetting (section, StringDecryptor.Get(3305), discNameTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3324), autorunCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3365), volumeLabelTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3392), volumeNameTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3413), mediaTypeComboBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(4641), descriptionTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3430), folderTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3455), SourceBox.Text, StringDecryptor.Get(3476));
				WriteSetting (section, StringDecryptor.Get(3483), matchCaseCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3504), FilterBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3529), nameTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3548), readOnlyCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3581), startupCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3620), hiddenCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3649), tipsCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3682), wholeWordCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3715), previewCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3742), addressBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3771), autoHideCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3806), companyNameTextBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(3821), productNameTextBox.Text, string.Empty);

				#endregion
				#region Burn settings

				// The selected item is cast to ComboItem and its Value is written as text. If
				// nothing is selected, this throws, and the catch at the end turns that into a
				// false result.
				WriteSetting (section, StringDecryptor.Get(3838), ((ComboItem)speedComboBox.SelectedItem).Value.ToString(), StringDecryptor.Get(2362));
				WriteSetting (section, StringDecryptor.Get(3861), ((ComboItem)formatComboBox.SelectedItem).Value.ToString(), StringDecryptor.Get(2388));
				WriteSetting (section, StringDecryptor.Get(3884), testCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3905), bufferCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3918), simulateCheckBox.Checked, true);
				WriteSetting (section, StringDecryptor.Get(3943), closeDiscCheckBox.Checked, true);
				WriteSetting (section, StringDecryptor.Get(3970), ejectAfterBurnCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(3997), includeSubfoldersCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(4030), verifyCheckBox.Checked, true);
				WriteSetting (section, StringDecryptor.Get(4059), commentBox.Text, string.Empty);

				#endregion
				#region Layout settings

				WriteSetting (section, StringDecryptor.Get(4090), marginInput.Value, 2d);
				WriteSetting (section, StringDecryptor.Get(4123), wrapCheckBox.Checked, false);
				// The stored value is the inverse of the rulers checkbox.
				WriteSetting (section, StringDecryptor.Get(4154), !showRulersCheckBox.Checked, false);

				//|--	Rulers
				string		rulerStep = rulerStepInput.Value.ToString();
				string		rulerUnits = rulerUnitsInput.Value.ToString();

				// Both tests compare the selected item with a specific item by reference, because
				// of the object cast. On a match, the same suffix is appended to the number's
				// text.
				if (languageComboBox.SelectedItem == (object)languageItemFour)
					rulerStep = rulerStep + StringDecryptor.Get(4237);
				if (unitsComboBox.SelectedItem == (object)languageItemTwo)
					rulerUnits = rulerUnits + StringDecryptor.Get(4237);

				WriteSetting (section, StringDecryptor.Get(4175), rulerStep, StringDecryptor.Get(4198));
				WriteSetting (section, StringDecryptor.Get(4205), rulerUnits, StringDecryptor.Get(4230));

				//|--	Grid
				string		grid = string.Empty;
				// With snapping on, the key gets exactly its default value. Otherwise it gets
				// height, the separator, then width. For example, height 10 and width 20 give
				// "10", the separator, then "20".
				if (snapToGridCheckBox.Checked)
					grid = StringDecryptor.Get(4269);
				else
					grid = gridHeightInput.Value.ToString() + separator + gridWidthInput.Value.ToString();

				WriteSetting (section, StringDecryptor.Get(4240), grid, StringDecryptor.Get(4269));

				//|--	Updates
				if (checkForUpdatesCheckBox.Checked)
				{
					// These two keys exist in the file only while checkForUpdatesCheckBox is
					// checked; otherwise RemoveKey clears them.
					WriteSetting (section, StringDecryptor.Get(4282), (double)undoLevelsInput.Value, 0d);
					WriteSetting (section, StringDecryptor.Get(4303), (double)recentFilesCountInput.Value, 0d);
				}
				else
				{
					settings.RemoveKey (section, StringDecryptor.Get(4282), false);
					settings.RemoveKey (section, StringDecryptor.Get(4303), false);
				}

				WriteSetting (section, StringDecryptor.Get(4324), TargetFolderBox.Text, string.Empty);
				// The color is stored as the number from ColorToInt, with black's number as the
				// default.
				WriteSetting (section, StringDecryptor.Get(4343), ColorToInt(colorPickerButton.SelectedColor), (double)ColorToInt(Color.Black));

				#endregion
				#region Selected files

				// Collects the Tag of every checked item, each followed by the separator. Trailing
				// separators are trimmed when anything was collected. An item with a null Tag throws.
				string		selectedFiles = string.Empty;
				for (int i = 0; i < FileListView.Items.Count; i++)
				{
					if (FileListView.Items[i].Checked)
						selectedFiles = selectedFiles + FileListView.Items[i].Tag.ToString() + separator;
				}
				// TrimEnd strips every trailing character that appears in the separator, not the
				// separator as one string. For tags "a" and "b", the collected text is "a",
				// separator, "b", separator, and after trimming it is "a", separator, "b".
				if (selectedFiles.Length > 0)
					selectedFiles = selectedFiles.TrimEnd(separator.ToCharArray());

				WriteSetting (section, StringDecryptor.Get(4368), selectedFiles, string.Empty);
				WriteSetting (section, StringDecryptor.Get(4383), statusText, string.Empty);

				#endregion
				#region Window

				// The window bounds are joined in the order height, width, y, x, with the
				// separator between each pair.
				string		bounds = string.Concat(new string[]
				{
					heightInput.Value.ToString(),
					separator,
					widthInput.Value.ToString(),
					separator,
					yPositionInput.Value.ToString(),
					separator,
					xPositionInput.Value.ToString()
				});

				WriteSetting (section, StringDecryptor.Get(4392), bounds, StringDecryptor.Get(4417));
				WriteSetting (section, StringDecryptor.Get(4440), SearchBox.Text, string.Empty);
				WriteSetting (section, StringDecryptor.Get(4461), italicCheckBox.Checked, false);
				WriteSetting (section, StringDecryptor.Get(4480), boldCheckBox.Checked, false);

				#endregion
				#region Registration

				// The three registration keys are written only when registerCheckBox is checked,
				// so the flag written below is always true; otherwise all three are removed.
				if (registerCheckBox.Checked)
				{
					WriteSetting (section, StringDecryptor.Get(4513), registerCheckBox.Checked, false);
					WriteSetting (section, StringDecryptor.Get(4532), licenseKeyTextBox.Text, string.Empty);
					WriteSetting (section, StringDecryptor.Get(4567), LogBox.Text, StringDecryptor.Get(3261));
				}
				else
				{
					settings.RemoveKey (section, StringDecryptor.Get(4513), false);
					settings.RemoveKey (section, StringDecryptor.Get(4532), false);
					settings.RemoveKey (section, StringDecryptor.Get(4567), false);
				}

				#endregion
				#region Project

				// The remaining four values go to a second section instead of the main one.
				string		projectSection = StringDecryptor.Get(4584);

				WriteSetting (projectSection, StringDecryptor.Get(4599), discPathTextBox.Text, string.Empty);
				WriteSetting (projectSection, StringDecryptor.Get(4608), titleSuffix, string.Empty);
				WriteSetting (projectSection, StringDecryptor.Get(4630), fileNameTextBox.Text, string.Empty);
				WriteSetting (projectSection, StringDecryptor.Get(4617), commentTextBox.Text, string.Empty);

				#endregion

				//|--	Write the file
				settings.Save();
				// The field is cleared once the file is written. The signing step below uses the
				// file path, not this object.
				settings = null;

				#region Sign project

				// The disc file path is the current folder, a fixed piece of text, and the disc
				// name.
				string		discFile = currentFolder + StringDecryptor.Get(1165) + discNameTextBox.Text;
				string		pathMarker = StringDecryptor.Get(4667);

				// Signing is attempted if that file exists or the disc name contains the marker
				// text. In every other case the missing-data warning is shown.
				if (File.Exists(discFile) || discNameTextBox.Text.Contains(pathMarker))
				{
					// Media type, description and size must all be non-empty before SignProj is
					// called.
					if ((mediaTypeComboBox.Text != string.Empty) && (descriptionTextBox.Text != string.Empty) && (sizeTextBox.Text != string.Empty))
					{
						int		result;

						// A name containing the marker is passed unchanged; otherwise it is
						// prefixed exactly as discFile was built.
						if (discNameTextBox.Text.Contains(pathMarker))
							result = SignProj (mediaTypeComboBox.Text, descriptionTextBox.Text, sizeTextBox.Text, file, discNameTextBox.Text);
						else
							result = SignProj (mediaTypeComboBox.Text, descriptionTextBox.Text, sizeTextBox.Text, file, currentFolder + StringDecryptor.Get(1165) + discNameTextBox.Text);

						// Any nonzero result from SignProj counts as failure and only shows a
						// warning; the method still returns true.
						if (result != 0)
						{
							warningBox.Text = Strings.SigningFailed;
							warningBox.Show();
						}
					}
					else
					{
						warningBox.Text = Strings.SigningDataMissing;
						warningBox.Show();
					}
				}
				else
				{
					warningBox.Text = Strings.SigningDataMissing;
					warningBox.Show();
				}

				#endregion

				return	true;
			}
			catch (Exception ex)
			{
				// The dialog reports the target path and the exception message. If the exception
				// came after Save, the file has already been written even though false is
				// returned.
				TaskDialog.Show (this, StringDecryptor.Get(1168), Strings.SaveConfigurationFailed, string.Format(Strings.SaveConfigurationFailedDetails, file, ex.Message), eTaskDialogButtons.Close, eSysIcons.Error);
				return	false;
			}
		}
	}
}
