using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;
using pHixLink.Device;
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// Shows device values read from the connected device, each in its own field.
    /// </summary>
    internal static class DeviceValuesView
    {
        /// <summary>
        /// Each field gets its value as text, "-" where the read failed; info tells what went wrong.
        /// </summary>
        public static async Task ShowAsync(IVirtualDevice VD, Dictionary<TextBlock, DeviceValueID> fields, TextBlock info)
        {
            if (!VD.IsConnectedToNetwork())
            {
                info.Text = "No device is connected.";
                return;
            }
            bool answered = true;
            foreach (var field in fields)
            {
                var item = await VD.ReadValueWaitforResultAsync(field.Value);
                field.Key.Text = item == null ? "-" : item.Value.ToString();
                answered &= item != null;
            }
            info.Text = answered ? "" : "The device did not answer.";
        }
    }
}
