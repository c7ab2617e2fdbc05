/*
 * Keeps every reported exception together with the local values its catch block passed, in one
 * list that all the reporting entry points share and that each access locks. Nothing reaches a
 * file until WriteReport runs. WriteReport picks the records that belong to the given exception by
 * walking that exception's chain of inner exceptions, so locals recorded for a wrapped inner
 * exception show up in the outer one's report. Capture records in the same way and then also
 * notifies ErrorOccurred subscribers, and Initialize empties the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace App
{
    /// <summary>
    /// The program's error reporter: one reporter behind all the names the code calls it by.
    /// Each catch block hands it the exception with its locals; WriteReport writes an exception,
    /// its stack frames and the locals recorded for it to a file. Capture also raises
    /// ErrorOccurred, but never again while a handler of it is running.
    /// </summary>
    internal static class ExceptionReporter
    {
        /// <summary>
        /// Pairs of exception and locals in the order they were reported; the list object itself is
        /// the lock for every read and write.
        /// </summary>
        private static readonly List<KeyValuePair<Exception, object[]>> records = new List<KeyValuePair<Exception, object[]>>();
        /// <summary>
        /// Set only while Capture is inside an ErrorOccurred handler, so a Capture call made from
        /// that handler records but does not raise the event again.
        /// </summary>
        private static bool raising;

        internal static event StateChangedHandler ErrorOccurred;

        internal static void Initialize()
        {
            lock (records)
                records.Clear();
        }

        /// <summary>
        /// The locals array is stored as given; WriteReport copes with a null array by writing an
        /// empty Locals section.
        /// </summary>
        internal static void Report(Exception ex, params object[] locals)
        {
            lock (records)
                records.Add(new KeyValuePair<Exception, object[]>(ex, locals));
        }

        /// <summary>
        /// Each of these names only forwards to Report, so all of them end up in the same list.
        /// </summary>
        internal static void Execute(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void HandleException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void HandleUnknownException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void HandleLoadException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void HandleTypedException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportWithLocals(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportWithArgument(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportWithState(Exception ex, params object[] locals) { Report(ex, locals); }

        internal static void Capture(Exception ex, params object[] locals)
        {
            Report(ex, locals);
            // With no subscribers the exception is still recorded, just not announced.
            if (raising || ErrorOccurred == null)
                return;
            raising = true;
            try
            {
                AppErrorEventArgs e = new AppErrorEventArgs();
                e.CapturedException = ex;
                e.Message = ex.Message;
                e.DialogVisible = true;
                // The sender is null because the class is static; handlers must not rely on it.
                ErrorOccurred(null, e);
            }
            finally
            {
                // Cleared in finally so that a throwing handler does not block every later
                // notification; the handler's exception still reaches the caller.
                raising = false;
            }
        }

        internal static void WriteReport(Exception exception, string path)
        {
            // A null exception removes any earlier report at the path, so a caller that attaches
            // the file only if it exists never sends a stale one.
            if (exception == null)
            {
                File.Delete(path);
                return;
            }
            // false overwrites the file instead of appending to an older report.
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                writer.WriteLine(exception.ToString());
                writer.WriteLine();
                writer.WriteLine("Stack frames:");
                foreach (StackFrame frame in new StackTrace(exception, true).GetFrames() ?? new StackFrame[0])
                {
                    MethodBase method = frame.GetMethod();
                    // The flag is true when the frame's method is unknown or is declared outside
                    // this assembly; such frames get the "(external) " prefix below.
                    FrameInfo info = new FrameInfo(frame, method == null || method.DeclaringType == null || method.DeclaringType.Assembly != typeof(ExceptionReporter).Assembly);
                    // Without debug symbols GetFileName returns null and GetFileLineNumber returns
                    // 0, so such frames end in ":0".
                    writer.WriteLine("  {0}{1}.{2} {3}:{4}", info.IsHidden ? "(external) " : string.Empty, method == null || method.DeclaringType == null ? "?" : method.DeclaringType.FullName, method == null ? "?" : method.Name, info.Frame.GetFileName(), info.Frame.GetFileLineNumber());
                }
                lock (records)
                {
                    // Every matching record adds its own Locals section, so an exception reported
                    // twice appears twice.
                    foreach (KeyValuePair<Exception, object[]> record in records)
                    {
                        if (!IsPartOf(record.Key, exception))
                            continue;
                        writer.WriteLine();
                        writer.WriteLine("Locals:");
                        for (int i = 0; record.Value != null && i < record.Value.Length; i++)
                            writer.WriteLine("  [{0}] {1}", i, Describe(record.Value[i]));
                    }
                }
            }
        }

        /// <summary>
        /// True when recorded is exception itself or one of its inner exceptions; for outer
        /// wrapping inner, IsPartOf(inner, outer) is true but IsPartOf(outer, inner) is false.
        /// </summary>
        private static bool IsPartOf(Exception recorded, Exception exception)
        {
            for (Exception e = exception; e != null; e = e.InnerException)
                if (e == recorded)
                    return true;
            return false;
        }

        private static string Describe(object value)
        {
            if (value == null)
                return "null";
            // Strings are enumerable but are printed whole rather than char by char.
            if (value is string || !(value is IEnumerable))
                return value.ToString();
            List<string> items = new List<string>();
            foreach (object item in (IEnumerable)value)
                items.Add(item == null ? "null" : item.ToString());
            // An int array {1, 2} with a null third item prints as "{1, 2, null}"; nested
            // collections show only their own ToString.
            return "{" + string.Join(", ", items.ToArray()) + "}";
        }
    }
}
