/*
 * Pairs a stack frame with a hidden flag. The constructor only stores both values, and both fields
 * stay writable afterwards.
 */
using System.Diagnostics;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using System.Xml.Serialization;

namespace App
{
    internal class FrameInfo
    {
        internal StackFrame Frame;
        internal bool IsHidden;

        internal FrameInfo(StackFrame Frame, bool IsHidden)
        {
            this.Frame = Frame;
            this.IsHidden = IsHidden;
        }
    }
}
