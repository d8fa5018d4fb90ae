// Stand-in for the Unikey dongle SDK's Unikey.Net.HID.HIDDeviceManager (USB HID device handles); no dongle is ever attached.
namespace Unikey.Net.HID
{
    internal class HIDDeviceManager
    {
        /// <summary>Releases the device behind Handle. No device is ever opened, so there is nothing to release.</summary>
        internal void ReleaseOneDevice(long Handle)
        {
        }
    }
}
