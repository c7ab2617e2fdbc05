/*
 * Holds a form and an argument array so that InvokeStartup can later pass both to
 * StartupDispatcher.Run.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.Gui;
using Microsoft.Win32;
using System.Drawing.Imaging;
using branolix.Common.OnlineFeedback;
using System.Resources;
using System.Drawing.Design;
using branolix.Common;

namespace App
{
    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        private sealed class SecondInstanceContext
        {
            public MainForm Form;
            public string[] Arguments;

            public void InvokeStartup()
            {
                try
                {
                    StartupDispatcher.Run(Form, Arguments);
                }
                catch (Exception ex)
                {
                    // Hands the context itself to the reporter, then rethrows with a bare throw,
                    // which keeps the original stack trace.
                    ExceptionReporter.Capture(ex, this);
                    throw;
                }
            }
        }
    }
}
