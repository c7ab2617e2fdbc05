/*
 * Two empty event argument types that carry no data of their own.
 */
using System;

namespace App
{
    internal class ChangeEventArgs : EventArgs
    {
    }

    internal class InstanceChangedEventArgs : EventArgs
    {
    }
}
