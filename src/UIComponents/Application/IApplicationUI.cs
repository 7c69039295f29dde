/*
 * Application UI contract joining device values, help and application control under a settable
 * ApplicationType identifier.
 */
using pHixLink.UIComponents.Help;
using pHixLink.Device.Application;


namespace pHixLink.UIComponents.Application
{
    public interface IApplicationUI : IUIDeviceValuesContainer, IHelp, IApplicationCntl
    {
        ApplicationType ApplicationID { get; set; }
        bool IsItemsVisible { get; }
        
    }
}
