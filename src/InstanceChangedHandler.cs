/*
 * Defines the callback signature taking a sender object and InstanceChangedEventArgs.
 */
namespace App {
  internal delegate void InstanceChangedHandler(object sender, InstanceChangedEventArgs e);
}
