using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public class AssemblyInfoAttribute: System.Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}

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

	/// <summary>
	/// Dialog that collects the comma-separated values of the chosen list entries into
	/// SelectedItems, without duplicates, for the calling screen.
	/// </summary>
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
		/// Created up front, so SelectedItems is an empty list rather than null if OK is never
		/// pressed.
		/// </summary>
		private System.Collections.Generic.List<string> selectedItems = new System.Collections.Generic.List<string>();

		public ItemSelectionForm()
		{
			InitializeComponent();
			
			SingletonHolder80.Execute(this);
		}
		/// <summary>
		/// Returns the live list that OkButton_Click fills. The OK button carries DialogResult.OK,
		/// so read it after ShowDialog returns OK; Cancel leaves it unchanged.
		/// </summary>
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
				ListSynchronizer.Invoke(selectedItems);
				
				enumerator = EnumeratorProvider.Invoke(ServiceHolder104.Invoke(itemsListView));
				
				try
				{ 
					while (EnumeratorMoveNext.Invoke(enumerator)) 
					{
						item = (System.Windows.Forms.ListViewItem)EnumeratorCurrent.Invoke(enumerator);
						
						// Only entries passing this check add values.
						if (Marker071.Invoke(item)) 
						{
							// Subitem 1 is the second column, the values column. Each entry needs
							// at least two subitems.
							string s = SubItemTextReader.Invoke(ServiceHolder145.Invoke(SubItemCollectionAccessor.Invoke(item), 1));
							separators = new char[] { ',' };
							parts = StringSplitter2.Invoke(s, separators);
							
							partList = parts;
							index = 0;
							
							for (; index < partList.Length; index++) 
							{ part = SingletonHolder23.Invoke(partList[index], StringDecryptor.Decrypt(362), string.Empty);
								
								// The fixed text is removed first, so the membership test compares
								// the part with the stored values in the same form.
								if (!SingletonHolder09.Invoke(selectedItems, part)) 
								{
									DefaultHolder011.Invoke(selectedItems, part);
								}
							}
						}
					}
				}
				finally
				{ 
					// This mirrors foreach and disposes the enumerator only when it implements
					// IDisposable.
					disposable = (object)enumerator as System.IDisposable;
					
					if (disposable != null) 
					{ DisposeHelper.Invoke(disposable);
					}
				}
			}
			catch (Exception ex)
			{ object[] locals = new object[11];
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
				// Managed components are released only on an explicit Dispose, not from a
				// finalizer.
				if (disposing) 
				{ 
					if (components != null) 
					{ DisposeHelper.Invoke(components);
					}
				}
				
				SentinelHolder134.Execute(this, disposing);
			}
			catch (Exception ex)
			{ ExceptionReporter.ReportWithArgument(ex, this, disposing);
#pragma warning disable 0162
				throw;
#pragma warning restore 0162
			}
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = default(System.ComponentModel.ComponentResourceManager);
			System.Windows.Forms.ColumnHeader[] columnHeaders = default(System.Windows.Forms.ColumnHeader[]);
			System.Windows.Forms.ListViewItem[] listViewItems = default(System.Windows.Forms.ListViewItem[]);
			
			try
			{
				resources = Marker064.Execute(TypeHandleConverter.Execute(typeof(ItemSelectionForm).TypeHandle));
				captionLabel = SingletonHolder79.Execute();
				okButton = SentinelHolder040.Execute();
				cancelButton = SentinelHolder040.Execute();
				itemsListView = ListViewExFactory.Execute();
				nameColumnHeader = SentinelHolder107.Execute();
				valuesColumnHeader = SentinelHolder107.Execute();
				ServiceHolder115.Execute(this);
				
				SingletonHolder45.Invoke(captionLabel, null);
				
				ControlFontResetter.Invoke(captionLabel, null);
				
				Marker038.Invoke(resources, captionLabel, StringDecryptor.Decrypt(367));
				
				ControlCursorSetter.Invoke(captionLabel, null);
				
				Marker013.Invoke(captionLabel, null);
				
				DefaultHolder122.Invoke(captionLabel, null);
				SingletonHolder12.Invoke(captionLabel, StringDecryptor.Decrypt(367));
				ControlAlignmentSetter.Invoke(captionLabel, System.Drawing.StringAlignment.Near);
				
				SingletonHolder45.Invoke(okButton, null);
				
				ControlFontResetter.Invoke(okButton, null);
				ControlAccessibleRoleSetter.Invoke(okButton, System.Windows.Forms.AccessibleRole.PushButton);
				
				Marker038.Invoke(resources, okButton, StringDecryptor.Decrypt(394));
				
				Marker084.Invoke(okButton, DevComponents.DotNetBar.eButtonColor.OrangeWithBackground);
				
				SingletonHolder28.Invoke(okButton, null);
				
				ServiceHolder044.Invoke(okButton, System.Windows.Forms.DialogResult.OK);
				
				DefaultHolder122.Invoke(okButton, null);
				SingletonHolder12.Invoke(okButton, StringDecryptor.Decrypt(394));
				ControlClickBinder.Invoke(okButton, new System.EventHandler(OkButton_Click));
				
				SingletonHolder45.Invoke(cancelButton, null);
				
				ControlFontResetter.Invoke(cancelButton, null);
				ControlAccessibleRoleSetter.Invoke(cancelButton, System.Windows.Forms.AccessibleRole.PushButton);
				
				Marker038.Invoke(resources, cancelButton, StringDecryptor.Decrypt(405));
				
				Marker084.Invoke(cancelButton, DevComponents.DotNetBar.eButtonColor.OrangeWithBackground);
				
				SingletonHolder28.Invoke(cancelButton, null);
				
				ServiceHolder044.Invoke(cancelButton, System.Windows.Forms.DialogResult.Cancel);
				
				DefaultHolder122.Invoke(cancelButton, null);
				SingletonHolder12.Invoke(cancelButton, StringDecryptor.Decrypt(405));
				
				SingletonHolder45.Invoke(itemsListView, null);
				
				ControlFontResetter.Invoke(itemsListView, null);
				
				Marker038.Invoke(resources, itemsListView, StringDecryptor.Decrypt(424));
				
				ControlCursorSetter.Invoke(itemsListView, null);
				DefaultHolder120.Invoke(ListViewColumnsAccessor.Invoke(itemsListView), StringDecryptor.Decrypt(447));
				Marker086.Invoke(itemsListView, true);
				
				System.Windows.Forms.ListView.ColumnHeaderCollection columns = Marker063.Invoke(itemsListView);
				columnHeaders = new System.Windows.Forms.ColumnHeader[] { nameColumnHeader, valuesColumnHeader };
				Marker054.Invoke(columns, columnHeaders);
				
				DefaultHolder122.Invoke(itemsListView, null);
				
				DefaultHolder144.Invoke(itemsListView, System.Windows.Forms.ColumnHeaderStyle.Nonclickable);
				System.Windows.Forms.ListView.ListViewItemCollection items = ServiceHolder104.Invoke(itemsListView);
				listViewItems = new System.Windows.Forms.ListViewItem[] {
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(476)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(511)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(548)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(585)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(622)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(659)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(696)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(733)),
					(System.Windows.Forms.ListViewItem)ServiceHolder101.Invoke(resources, StringDecryptor.Decrypt(770))
				};
				ServiceHolder034.Invoke(items, listViewItems);
				DefaultHolder103.Invoke(itemsListView, false);
				SingletonHolder12.Invoke(itemsListView, StringDecryptor.Decrypt(424));
				ServiceHolder036.Invoke(itemsListView, false);
				SortOrderSetter.Invoke(itemsListView, System.Windows.Forms.SortOrder.Ascending);
				Marker145.Invoke(itemsListView, false);
				SharedInstanceHolder.Invoke(itemsListView, System.Windows.Forms.View.Details);
				
				Marker038.Invoke(resources, nameColumnHeader, StringDecryptor.Decrypt(807));
				
				Marker038.Invoke(resources, valuesColumnHeader, StringDecryptor.Decrypt(828));
				
				SentinelHolder100.Execute(this, okButton);
				
				SingletonHolder45.Execute(this, null);
				
				ControlFontResetter.Execute(this, null);
				
				Marker038.Invoke(resources, this, StringDecryptor.Decrypt(853));
				
				ControlCursorSetter.Invoke(this, null);
				
				CancelButtonSetter.Execute(this, cancelButton);
				ServiceHolder060.Invoke(SentinelDefaultHolder001.Execute(this), itemsListView);
				ServiceHolder060.Invoke(SentinelDefaultHolder001.Execute(this), cancelButton);
				ServiceHolder060.Invoke(SentinelDefaultHolder001.Execute(this), okButton);
				ServiceHolder060.Invoke(SentinelDefaultHolder001.Execute(this), captionLabel);
				
                // 
                // ItemSelectionForm
                // 
                ServiceHolder068.Invoke(this, true);
                
                DefaultHolder122.Invoke(this, null);
                
                FormBorderStyleSetter.Execute(this, System.Windows.Forms.FormBorderStyle.FixedDialog);
                
                SingletonHolder21.Execute(this, null);
                Marker117.Execute(this, false);
                ServiceHolder020.Execute(this, false);
                SingletonHolder12.Execute(this, StringDecryptor.Decrypt(864));
                FormShowInTaskbarSetter.Execute(this, false);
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
