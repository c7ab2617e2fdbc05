/*
 * A dialog shows a sorted, checkable list whose rows come from the form's resources. On OK it
 * gathers the comma-separated values in the second column of every checked row into SelectedItems,
 * without duplicates. Callers read SelectedItems after the dialog closes, and the list is rebuilt
 * on each OK click. Each method reports any exception through ExceptionReporter with its current
 * state, then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	/// <summary>
	/// The constructor discards its argument, so the attribute carries no data.
	/// </summary>
	public class AssemblyInfoAttribute: System.Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}

	/// <summary>
	/// Static strings filled from StringDecryptor.Decrypt when the class is first touched.
	/// </summary>
	internal class StringResources
	{
		internal static string ResourceString01 = StringDecryptor.Decrypt(24655);
		internal static string ResourceString02 = StringDecryptor.Decrypt(24787);
		internal static string ResourceString03 = StringDecryptor.Decrypt(24856);
		internal static string ResourceString04 = StringDecryptor.Decrypt(25138);
		internal static string ResourceString05 = StringDecryptor.Decrypt(25169);
		internal static string ResourceString06 = StringDecryptor.Decrypt(25228);
		internal static string ResourceString07 = StringDecryptor.Decrypt(25299);
		internal static string ResourceString08 = StringDecryptor.Decrypt(23961);
		internal static string ResourceString09 = StringDecryptor.Decrypt(25312);
		internal static string ResourceString10 = StringDecryptor.Decrypt(25323);
		internal static string ResourceString11 = StringDecryptor.Decrypt(25386);
		internal static string ResourceString12 = StringDecryptor.Decrypt(25459);
		internal static string ResourceString13 = StringDecryptor.Decrypt(25468);
		internal static string ResourceString14 = StringDecryptor.Decrypt(25529);
	}

	public class ItemSelectionForm: DevComponents.DotNetBar.Office2007Form
	{
#pragma warning disable 0169, 0649
		
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.LabelX captionLabel;
		private DevComponents.DotNetBar.ButtonX okButton;
		private DevComponents.DotNetBar.ButtonX cancelButton;
		private DevComponents.DotNetBar.Controls.ListViewEx itemsListView;
		private System.Windows.Forms.ColumnHeader nameColumnHeader;
		private System.Windows.Forms.ColumnHeader valuesColumnHeader;
#pragma warning restore 0169, 0649


		/// <summary>
		/// SelectedItems returns this same list by reference, so a list the caller already holds
		/// changes when OK is clicked again.
		/// </summary>
		private System.Collections.Generic.List<string> selectedItems = new System.Collections.Generic.List<string>();

		public ItemSelectionForm()
		{
			InitializeComponent();
			
			// Runs after InitializeComponent, so the form passed in already holds its controls.
			branolix.Common.Gui.FormLocalizer.Localize(this);
		}
		public System.Collections.Generic.List<string> SelectedItems
		{
			get
			{
				try
				{ return selectedItems;
				}
				catch (Exception ex)
				{ ExceptionReporter.Report(ex, this);
#pragma warning disable 0162
				throw;
#pragma warning restore 0162
				}
			}
		}
		
		private void OkButton_Click(object sender, System.EventArgs e)
		{
			string[] parts = default(string[]);
			System.Windows.Forms.ListViewItem item = default(System.Windows.Forms.ListViewItem);
			string part = default(string);
			System.Collections.IEnumerator enumerator = default(System.Collections.IEnumerator);
			char[] separators = default(char[]);
			string[] partList = default(string[]);
			int index = default(int);
			System.IDisposable disposable = default(System.IDisposable);
			
			try
			{ 
				// Clearing first keeps values from an earlier OK click out of the result.
				selectedItems.Clear();
				
				enumerator = itemsListView.Items.GetEnumerator();
				
				try
				{ 
					while (enumerator.MoveNext()) 
					{
						item = (System.Windows.Forms.ListViewItem)enumerator.Current;
						
						if (item.Checked) 
						{
							// Column 1 is the values column. A checked row without a second
							// subitem throws here, and the error is reported and rethrown.
							string s = item.SubItems[1].Text;
							separators = new char[] { ',' };
							parts = s.Split(separators);
							
							partList = parts;
							index = 0;
							
							for (; index < partList.Length; index++) 
							{ part = partList[index].Replace(StringDecryptor.Decrypt(362), string.Empty);
								
								// The fixed text is removed first, so the membership test compares
								// the part with the stored values in the same form.
								if (!selectedItems.Contains(part)) 
								{
									// Values keep their first-seen order across the checked rows,
									// and a value repeated within one row or across rows is added
									// once.
									selectedItems.Add(part);
								}
							}
						}
					}
				}
				finally
				{ 
					// The enumerator is disposed only if it implements IDisposable, and this runs
					// even when the loop throws.
					disposable = (object)enumerator as System.IDisposable;
					
					if (disposable != null) 
					{ disposable.Dispose();
					}
				}
			}
			catch (Exception ex)
			{ object[] locals = new object[11];
				// Records each local at the moment of failure. Any local not yet reached still
				// holds its default, such as null or index 0.
				locals[0] = this;
				locals[1] = sender;
				locals[2] = e;
				
				locals[3] = parts;
				locals[4] = item;
				locals[5] = part;
				locals[6] = enumerator;
				locals[7] = separators;
				locals[8] = partList;
				locals[9] = index;
				locals[10] = disposable;
				ExceptionReporter.ReportWithLocals(ex, locals);
#pragma warning disable 0162
				throw;
#pragma warning restore 0162
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			try
			{ 
				if (disposing) 
				{ 
					if (components != null) 
					{ components.Dispose();
					}
				}
				
				// Base disposal runs whether or not disposing is true, after any owned components
				// are released.
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{ ExceptionReporter.ReportWithArgument(ex, this, disposing);
#pragma warning disable 0162
				throw;
#pragma warning restore 0162
			}
		}
		
		/// <summary>
		/// Creates the label, buttons and list, applies resource settings, loads nine rows from
		/// resources and wires OkButton_Click. The OK and Cancel buttons also serve as the form's
		/// Accept and Cancel buttons, so they close it with OK or Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = default(System.ComponentModel.ComponentResourceManager);
			System.Windows.Forms.ColumnHeader[] columnHeaders = default(System.Windows.Forms.ColumnHeader[]);
			System.Windows.Forms.ListViewItem[] listViewItems = default(System.Windows.Forms.ListViewItem[]);
			
			try
			{
				resources = new ComponentResourceManager(typeof(ItemSelectionForm));
				captionLabel = new DevComponents.DotNetBar.LabelX();
				okButton = new DevComponents.DotNetBar.ButtonX();
				cancelButton = new DevComponents.DotNetBar.ButtonX();
				itemsListView = new DevComponents.DotNetBar.Controls.ListViewEx();
				nameColumnHeader = new ColumnHeader();
				valuesColumnHeader = new ColumnHeader();
				this.SuspendLayout();
				
				captionLabel.AccessibleDescription = null;
				
				captionLabel.AccessibleName = null;
				
				resources.ApplyResources(captionLabel, StringDecryptor.Decrypt(367));
				
				captionLabel.BackgroundImage = null;
				
				captionLabel.Cursor = null;
				
				captionLabel.Font = null;
				captionLabel.Name = StringDecryptor.Decrypt(367);
				captionLabel.TextAlignment = System.Drawing.StringAlignment.Near;
				
				okButton.AccessibleDescription = null;
				
				okButton.AccessibleName = null;
				okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
				
				resources.ApplyResources(okButton, StringDecryptor.Decrypt(394));
				
				okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
				
				okButton.Cursor = null;
				
				okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
				
				okButton.Font = null;
				okButton.Name = StringDecryptor.Decrypt(394);
				okButton.Click += new System.EventHandler(OkButton_Click);
				
				cancelButton.AccessibleDescription = null;
				
				cancelButton.AccessibleName = null;
				cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
				
				resources.ApplyResources(cancelButton, StringDecryptor.Decrypt(405));
				
				cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
				
				cancelButton.Cursor = null;
				
				cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				
				cancelButton.Font = null;
				cancelButton.Name = StringDecryptor.Decrypt(405);
				
				itemsListView.AccessibleDescription = null;
				
				itemsListView.AccessibleName = null;
				
				resources.ApplyResources(itemsListView, StringDecryptor.Decrypt(424));
				
				itemsListView.BackgroundImage = null;
				itemsListView.Columns.Add(StringDecryptor.Decrypt(447));
				itemsListView.CheckBoxes = true;
				
				System.Windows.Forms.ListView.ColumnHeaderCollection columns = itemsListView.Columns;
				columnHeaders = new System.Windows.Forms.ColumnHeader[] { nameColumnHeader, valuesColumnHeader };
				columns.AddRange(columnHeaders);
				
				itemsListView.Font = null;
				
				itemsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
				System.Windows.Forms.ListView.ListViewItemCollection items = itemsListView.Items;
				listViewItems = new System.Windows.Forms.ListViewItem[] {
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(476)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(511)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(548)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(585)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(622)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(659)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(696)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(733)),
					(System.Windows.Forms.ListViewItem)resources.GetObject(StringDecryptor.Decrypt(770))
				};
				items.AddRange(listViewItems);
				itemsListView.MultiSelect = false;
				itemsListView.Name = StringDecryptor.Decrypt(424);
				itemsListView.ShowGroups = false;
				itemsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
				itemsListView.UseCompatibleStateImageBehavior = false;
				itemsListView.View = System.Windows.Forms.View.Details;
				
				resources.ApplyResources(nameColumnHeader, StringDecryptor.Decrypt(807));
				
				resources.ApplyResources(valuesColumnHeader, StringDecryptor.Decrypt(828));
				
				this.AcceptButton = okButton;
				
				this.AccessibleDescription = null;
				
				this.AccessibleName = null;
				
				resources.ApplyResources(this, StringDecryptor.Decrypt(853));
				
				this.BackgroundImage = null;
				
				this.CancelButton = cancelButton;
				this.Controls.Add(itemsListView);
				this.Controls.Add(cancelButton);
				this.Controls.Add(okButton);
				this.Controls.Add(captionLabel);
				
                // 
                // ItemSelectionForm
                // 
                this.DoubleBuffered = true;
                
                this.Font = null;
                
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                
                this.Icon = null;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringDecryptor.Decrypt(864);
                this.ShowInTaskbar = false;
			}
			catch (Exception ex)
			{ ExceptionReporter.ReportWithState(ex, this, resources, columnHeaders, listViewItems);
#pragma warning disable 0162
				throw;
#pragma warning restore 0162
			}
		}
	}
}
