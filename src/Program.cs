/*
 * Entry point that sets up error reporting and then runs the main form on a single-threaded
 * apartment thread. Three handlers cover reporter errors, UI-thread exceptions and unhandled
 * exceptions in the application domain. Each shows a message looked up by number through
 * MainForm.ShowError, and each captures and rethrows any failure inside itself.
 */
using System;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using branolix.Common;
using branolix.Common.Gui;

namespace App
{
    static class Program
    {
        [STAThread]
        static void Main(String[] args)
        {
            try
            {
                // All handlers are attached before MainForm is built and run, so exceptions from
                // its constructor or message loop reach them.
                ExceptionReporter.Initialize();
                ExceptionReporter.ErrorOccurred += new StateChangedHandler(OnReporterError);
                Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                // Both calls must come before any window is created, which is why they come before
                // new MainForm.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(args));
            }
            catch (Exception ex)
            {
                ExceptionReporter.Capture(ex, args);
                throw;
            }
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object, so the as cast gives null when the thrown
                // object is not an Exception, and ShowError then receives null.
                MainForm.ShowError(StringDecryptor.GetString(18681), e.ExceptionObject as Exception);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Capture(ex, sender, e);
                throw;
            }
        }
        
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                MainForm.ShowError(StringDecryptor.GetString(18740), e.Exception);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Capture(ex, sender, e);
                throw;
            }
        }

        private static void OnReporterError(object sender, AppErrorEventArgs e)
        {
            try
            {
                MainForm.ShowError(StringDecryptor.GetString(18793), e.Error);
                // Set only after ShowError returns, so Handled stays false if showing the error
                // throws.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Capture(ex, sender, e);
                throw;
            }
        }

    }
}
