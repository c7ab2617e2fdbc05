/*
 * Defines an assembly-internal callback that takes a sender object and ChangeEventArgs.
 */
namespace App
{
    internal delegate void ValueChangedHandler(object sender, ChangeEventArgs e);
}
