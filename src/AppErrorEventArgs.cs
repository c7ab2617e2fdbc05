/*
 * Carries one error to its handlers: the exception and retry flag are read-only, while the dialog
 * flag, handled flag and the title, message and hint texts can be set. ShowDetails and AllowReport
 * read and write static fields, so setting them on any instance changes them for every instance.
 */
using System;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using branolix.Common;

namespace App {
	internal class AppErrorEventArgs : EventArgs {
		internal bool RetryAllowed = false;
		internal bool DialogVisible;
		internal bool IsHandled = false;
		internal Exception CapturedException;
		
		public string Title;
		public string Message;
		public string Hint;

		/// <summary>
		/// Static fields, both true until something sets them.
		/// </summary>
		internal static bool DetailsEnabled = true;
		internal static bool ReportEnabled = true;
		
		/// <summary>
		/// CanRetry and Error have no setters, so only the internal fields can change them.
		/// </summary>
		public bool CanRetry { get { return RetryAllowed; } }

		public bool ShowDialog { 
			get { return DialogVisible; }
			set { DialogVisible = value; }
		}

		public bool Handled { 
			get { return IsHandled; } 
			set { IsHandled = value; }
		}

		public Exception Error { get { return CapturedException; } }

		public bool ShowDetails { 
			get { return AppErrorEventArgs.DetailsEnabled; } 
			set { AppErrorEventArgs.DetailsEnabled = value; }
		}

		public bool AllowReport { 
			get { return AppErrorEventArgs.ReportEnabled; } 
			set { AppErrorEventArgs.ReportEnabled = value; }
		}
	}
}
