using System.Collections.Generic;
using System.Threading.Tasks;
using pHixLink.Device.Value;
using pHixLink.UIComponents.Help;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A screen of device values with help.
    /// </summary>
    public interface IUIDeviceValuesBaseUserControl : IHelp
    {
        Task ShowWindowAsync(ViewModeType viewMode = ViewModeType.None);

        void ProcessUpdatedValues(Dictionary<DeviceValueID, object> values);
    }
}
