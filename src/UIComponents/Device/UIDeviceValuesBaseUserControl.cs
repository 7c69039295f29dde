using System.Collections.Generic;
using System.Threading.Tasks;
using pHixLink.Device.Value;
using pHixLink.UIComponents.Help;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// The base of the device screens; the main window shows them with ShowWindowAsync.
    /// </summary>
    public abstract class UIDeviceValuesBaseUserControl : HelpUserControl, IUIDeviceValuesBaseUserControl
    {
        public abstract Task ShowWindowAsync(ViewModeType viewMode = ViewModeType.None);

        public abstract void ProcessUpdatedValues(Dictionary<DeviceValueID, object> values);
    }
}
