// The program's call proxies (part 2: those ItemSelectionForm in ImportSpreadsheetForm.cs uses).
// Each static class stands for one framework or control call and does just that call.
// SentinelHolder134 is ItemSelectionForm's base.Dispose(disposing), a non-virtual call that C#
// can only make from inside the class, so it is emitted once as a dynamic method.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    internal static class SingletonHolder80 { internal static void Execute(Form form) { branolix.Common.Gui.FormLocalizer.Localize(form); } }
    internal static class ListSynchronizer { internal static void Invoke(List<string> list) { list.Clear(); } }
    internal static class ServiceHolder104 { internal static ListView.ListViewItemCollection Invoke(ListView listView) { return listView.Items; } }
    internal static class EnumeratorProvider { internal static IEnumerator Invoke(IEnumerable items) { return items.GetEnumerator(); } }
    internal static class EnumeratorMoveNext { internal static bool Invoke(IEnumerator e) { return e.MoveNext(); } }
    internal static class EnumeratorCurrent { internal static object Invoke(IEnumerator e) { return e.Current; } }
    internal static class Marker071 { internal static bool Invoke(ListViewItem item) { return item.Checked; } }
    internal static class SubItemCollectionAccessor { internal static ListViewItem.ListViewSubItemCollection Invoke(ListViewItem item) { return item.SubItems; } }
    internal static class ServiceHolder145 { internal static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, int index) { return subItems[index]; } }
    internal static class SubItemTextReader { internal static string Invoke(ListViewItem.ListViewSubItem subItem) { return subItem.Text; } }
    internal static class StringSplitter2
    {
        internal static string[] Invoke(string s, char[] separators) { return s.Split(separators); }
        internal static string[] cb316c70aaf8e39fae8445909f08e6b67(string s, char[] separators) { return s.Split(separators); }
    }
    internal static class SingletonHolder09 { internal static bool Invoke(List<string> list, string s) { return list.Contains(s); } }
    internal static class SingletonHolder23 { internal static string Invoke(string s, string oldValue, string newValue) { return s.Replace(oldValue, newValue); } }
    internal static class DisposeHelper { internal static void Invoke(IDisposable d) { d.Dispose(); } }
    internal static class SentinelHolder134
    {
        static readonly Action<Form, bool> baseDispose = CreateBaseDispose();
        internal static void Execute(Form form, bool disposing) { baseDispose(form, disposing); }
        static Action<Form, bool> CreateBaseDispose()
        {
            MethodInfo method = typeof(ItemSelectionForm).BaseType.GetMethod("Dispose", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null);
            DynamicMethod call = new DynamicMethod("BaseDispose", null, new Type[] { typeof(Form), typeof(bool) }, typeof(SentinelHolder134).Module, true);
            ILGenerator il = call.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Call, method); il.Emit(OpCodes.Ret);
            return (Action<Form, bool>)call.CreateDelegate(typeof(Action<Form, bool>));
        }
    }
    internal static class TypeHandleConverter { internal static Type Execute(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); } }
    internal static class Marker064 { internal static ComponentResourceManager Execute(Type type) { return new ComponentResourceManager(type); } }
    internal static class SingletonHolder79 { internal static LabelX Execute() { return new LabelX(); } }
    internal static class SentinelHolder040 { internal static ButtonX Execute() { return new ButtonX(); } }
    internal static class ListViewExFactory { internal static ListViewEx Execute() { return new ListViewEx(); } }
    internal static class SentinelHolder107 { internal static ColumnHeader Execute() { return new ColumnHeader(); } }
    internal static class ServiceHolder115 { internal static void Execute(Control c) { c.SuspendLayout(); } }
    internal static class SingletonHolder45
    {
        internal static void Invoke(Control c, string s) { c.AccessibleDescription = s; }
        internal static void Execute(Control c, string s) { c.AccessibleDescription = s; }
    }
    internal static class ControlFontResetter
    {
        internal static void Invoke(Control c, string s) { c.AccessibleName = s; }
        internal static void Execute(Control c, string s) { c.AccessibleName = s; }
    }
    internal static class Marker038 { internal static void Invoke(ComponentResourceManager resources, object value, string objectName) { resources.ApplyResources(value, objectName); } }
    internal static class ControlCursorSetter { internal static void Invoke(Control c, Image image) { c.BackgroundImage = image; } }
    internal static class Marker013 { internal static void Invoke(Control c, Cursor cursor) { c.Cursor = cursor; } }
    internal static class DefaultHolder122 { internal static void Invoke(Control c, Font font) { c.Font = font; } }
    internal static class SingletonHolder12
    {
        internal static void Invoke(Control c, string name) { c.Name = name; }
        internal static void Execute(Control c, string name) { c.Name = name; }
    }
    internal static class ControlAlignmentSetter { internal static void Invoke(LabelX label, StringAlignment alignment) { label.TextAlignment = alignment; } }
    internal static class ControlAccessibleRoleSetter { internal static void Invoke(Control c, AccessibleRole role) { c.AccessibleRole = role; } }
    internal static class Marker084 { internal static void Invoke(ButtonX button, eButtonColor color) { button.ColorTable = color; } }
    internal static class SingletonHolder28 { internal static void Invoke(Control c, Cursor cursor) { c.Cursor = cursor; } }
    internal static class ServiceHolder044 { internal static void Invoke(Button button, DialogResult result) { button.DialogResult = result; } }
    internal static class ControlClickBinder { internal static void Invoke(Control c, EventHandler handler) { c.Click += handler; } }
    internal static class ListViewColumnsAccessor { internal static ListView.ColumnHeaderCollection Invoke(ListView listView) { return listView.Columns; } }
    internal static class DefaultHolder120 { internal static ColumnHeader Invoke(ListView.ColumnHeaderCollection columns, string text) { return columns.Add(text); } }
    internal static class Marker086 { internal static void Invoke(ListView listView, bool value) { listView.CheckBoxes = value; } }
    internal static class Marker063 { internal static ListView.ColumnHeaderCollection Invoke(ListView listView) { return listView.Columns; } }
    internal static class Marker054 { internal static void Invoke(ListView.ColumnHeaderCollection columns, ColumnHeader[] headers) { columns.AddRange(headers); } }
    internal static class DefaultHolder144 { internal static void Invoke(ListView listView, ColumnHeaderStyle style) { listView.HeaderStyle = style; } }
    internal static class ServiceHolder101 { internal static object Invoke(ComponentResourceManager resources, string name) { return resources.GetObject(name); } }
    internal static class ServiceHolder034 { internal static void Invoke(ListView.ListViewItemCollection items, ListViewItem[] newItems) { items.AddRange(newItems); } }
    internal static class DefaultHolder103 { internal static void Invoke(ListView listView, bool value) { listView.MultiSelect = value; } }
    internal static class ServiceHolder036 { internal static void Invoke(ListView listView, bool value) { listView.ShowGroups = value; } }
    internal static class SortOrderSetter { internal static void Invoke(ListView listView, SortOrder order) { listView.Sorting = order; } }
    internal static class Marker145 { internal static void Invoke(ListView listView, bool value) { listView.UseCompatibleStateImageBehavior = value; } }
    internal static class SharedInstanceHolder { internal static void Invoke(ListView listView, View view) { listView.View = view; } }
    internal static class SentinelHolder100 { internal static void Execute(Form form, IButtonControl button) { form.AcceptButton = button; } }
    internal static class CancelButtonSetter { internal static void Execute(Form form, IButtonControl button) { form.CancelButton = button; } }
    internal static class SentinelDefaultHolder001 { internal static Control.ControlCollection Execute(Control c) { return c.Controls; } }
    internal static class ServiceHolder060 { internal static void Invoke(Control.ControlCollection controls, Control c) { controls.Add(c); } }
    internal static class ServiceHolder068 { internal static void Invoke(Control c, bool value) { typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, value, null); } }
    internal static class FormBorderStyleSetter { internal static void Execute(Form form, FormBorderStyle style) { form.FormBorderStyle = style; } }
    internal static class SingletonHolder21 { internal static void Execute(Form form, Icon icon) { form.Icon = icon; } }
    internal static class Marker117 { internal static void Execute(Form form, bool value) { form.MaximizeBox = value; } }
    internal static class ServiceHolder020 { internal static void Execute(Form form, bool value) { form.MinimizeBox = value; } }
    internal static class FormShowInTaskbarSetter { internal static void Execute(Form form, bool value) { form.ShowInTaskbar = value; } }
}
