/*
 * Switches the ribbon form between DotNetBar visual styles and keeps the page panels in step with
 * ribbon tab changes. ApplyStyle first undoes the Metro-only settings for any other style. It then
 * picks a title image and checks a button for each style, paints the shared panels, and cycles the
 * tabbed panel before restoring its selection. OnRibbonSelectedTabChanged maps the selected ribbon
 * tab to a panel page or to the checked page button. It also turns off the balloon tip outside the
 * first ribbon tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using branolix.Common.Gui;

namespace App
{
	public partial class MainForm : RibbonForm, ISingleInstanceForm
	{
		private void ApplyStyle(eStyle tStyle)
		{
			// Stays null for Metro, so the shared background-image assignment below clears every
			// panel's image in that style.
			Bitmap oTitleImage = null;

			// Any style but Metro reverses what the Metro branch sets: glass on, default ribbon
			// font, no fixed menu-button width, and menu and tab captions rewritten through
			// ReadQueryParameter.
			if (tStyle != eStyle.Metro)
			{
				FormBorderStyle = FormBorderStyle.Sizable;
				appMenuButton.ColorTable = eButtonColor.Office2007WithBackground;
				EnableGlass = true;
				ribbonControl.Font = null;
				appMenuButton.FixedSize = Size.Empty;
				appMenuButton.Text = ReadQueryParameter(appMenuButton.Text);

				foreach (BaseItem oItem in ribbonControl.Items)
				{
					// Only ribbon tabs get a new caption; other item types in the collection are
					// skipped.
					RibbonTabItem oTab = oItem as RibbonTabItem;
					if (oTab != null)
					{
						oTab.Text = ReadQueryParameter(oTab.Text);
					}
				}
			}

			// An eStyle value with no case here leaves oTitleImage null and StyleManager.Style
			// unchanged.
			switch (tStyle)
			{
				case eStyle.Windows7Blue:
					oTitleImage = Properties.Resources.Titel_2007Blau;
					blueStyleButton.Checked = true;
					StyleManager.Style = tStyle;
					break;

				case eStyle.Office2010Blue:
					oTitleImage = Properties.Resources.Titel_2007Blau;
					copyButton.Checked = true;
					StyleManager.Style = tStyle;
					break;

				case eStyle.Office2010Silver:
					oTitleImage = Properties.Resources.Titel_2007Black_Office2010Style;
					blackStyleButton.Checked = true;
					StyleManager.Style = tStyle;
					break;

				case eStyle.Office2010Black:
					oTitleImage = Properties.Resources.Titel_2007Black_Office2010Style;
					findButton.Checked = true;
					StyleManager.Style = tStyle;
					break;

				case eStyle.VisualStudio2010Blue:
					oTitleImage = Properties.Resources.Titel_2007Black_Office2010Style;
					exitMenuItem.Checked = true;
					StyleManager.Style = tStyle;
					break;

				case eStyle.Metro:

					EnableGlass = false;
					appMenuButton.ColorTable = eButtonColor.Orange;
					StyleManager.Style = tStyle;
					StyleManager.MetroColorGeneratorParameters = MetroColorGeneratorParameters.Default;
					appMenuButton.Text = appMenuButton.Text.ToUpper();

					foreach (BaseItem oItem in ribbonControl.Items)
					{
						RibbonTabItem oTab = oItem as RibbonTabItem;
						if (oTab != null)
						{
							oTab.Text = oTab.Text.ToUpper();
						}
					}

					ribbonControl.Font = new Font("Segoe UI", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
					// The width is panelWidthStep plus one pixel and the current height is kept,
					// so a step of 100 gives a 101-pixel-wide button.
					appMenuButton.FixedSize = new Size(panelWidthStep + 1, appMenuButton.FixedSize.Height);
					exitButton2.Checked = true;

					// Anpassen der Farben der Panel
					MetroColorGeneratorParameters oColor = styleManager.MetroColorParameters;
					// The Metro base colour is copied onto all ten panels so they match the
					// generated Metro colour scheme.
					Color c = oColor.BaseColor;
					captionPanel.Style.BackColor.Color = ribbonBackPanel.Style.BackColor.Color = exportPanelEx.Style.BackColor.Color = itemBackgroundPanel.Style.BackColor.Color = itemBorderPanel.Style.BackColor.Color =
					itemTextPanel.Style.BackColor.Color = itemPressedPanel.Style.BackColor.Color = editPanelEx.Style.BackColor.Color = itemCheckedPanel.Style.BackColor.Color = historyPanelEx.Style.BackColor.Color = c;
					break;
			}

			captionPanel.Style.BackgroundImage = ribbonBackPanel.Style.BackgroundImage = exportPanelEx.Style.BackgroundImage = itemBackgroundPanel.Style.BackgroundImage = itemBorderPanel.Style.BackgroundImage =
			itemTextPanel.Style.BackgroundImage = itemPressedPanel.Style.BackgroundImage = editPanelEx.Style.BackgroundImage = itemCheckedPanel.Style.BackgroundImage = historyPanelEx.Style.BackgroundImage = oTitleImage;

			// Layout stays suspended while the tabs are cycled below, and ResumeLayout runs once
			// at the end.
			SuspendLayout();
			mainPanelTab.Refresh();

			// TabbedPanel
			TabbedPanelTab oSelectedTab = tabPanel.SelectedTab;
			tabPanel.SelectedTab = mainPanelTab;
			tabPanel.SelectedTab = dashboardPanelTab;
			tabPanel.SelectedTab = settingsPanelTab;
			tabPanel.SelectedTab = helpPanelTab;
			tabPanel.SelectedTab = homePanelTab;
			tabPanel.SelectedTab = tabFifth;
			tabPanel.SelectedTab = reportsPanelTab;
			tabPanel.SelectedTab = tabSixth;
			tabPanel.SelectedTab = adminPanelTab;
			tabPanel.SelectedTab = supportPanelTab;
			tabPanel.SelectedTab = oSelectedTab;

			ResumeLayout();

			// The form is repainted only when it is visible and autoSaveEnabled is false.
			if (!autoSaveEnabled)
			{
				if (Visible)
				{
					Invalidate(false);
				}
			}
		}

		private void OnRibbonSelectedTabChanged(object oSender, EventArgs e)
		{
			// Page switching happens only while the form is visible.
			if (ribbonControl.SelectedRibbonTabItem == firstRibbonTab && Visible)
			{
				tabPanel.SelectedTab = mainPanelTab;
			}
			else if (ribbonControl.SelectedRibbonTabItem == homeTab && Visible)
			{
				// The page buttons are tested in this fixed order and the first checked one wins.
				// If none is checked, null is passed to OnPageButtonClicked.
				object oCheckedItem = null;
				if (aboutItem.Checked)
				{
					oCheckedItem = aboutItem;
				}
				else if (helpItem.Checked)
				{
					oCheckedItem = helpItem;
				}
				else if (exitItem.Checked)
				{
					oCheckedItem = exitItem;
				}
				else if (designButton.Checked)
				{
					oCheckedItem = designButton;
				}
				else if (layoutButton.Checked)
				{
					oCheckedItem = layoutButton;
				}
				else if (exportButton.Checked)
				{
					oCheckedItem = exportButton;
				}
				else if (recentItemFourButton.Checked)
				{
					oCheckedItem = recentItemFourButton;
				}
				else if (deleteButton2.Checked)
				{
					oCheckedItem = deleteButton2;
				}
				else if (closeItem.Checked)
				{
					oCheckedItem = closeItem;
				}
				OnPageButtonClicked(oCheckedItem, EventArgs.Empty);
			}

			// Selecting any ribbon tab other than the first, visible or not, closes an open
			// balloon and disables the tip. Nothing in this method enables it again.
			if (ribbonControl.SelectedRibbonTabItem != firstRibbonTab)
			{
				balloonTip.CloseBalloon();
				balloonTip.Enabled = false;
			}
		}
	}
}
