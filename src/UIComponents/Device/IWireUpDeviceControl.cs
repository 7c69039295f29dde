using pHixLink.Device;
using pHixLink.Device.ValueValidation;
using pHixLink.UIComponents.Help;
using System.Windows;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// Connects a control to its device value supplier, validation view and help tag handler.
    /// </summary>
    public interface IWireUpDeviceControl
    {
        /// <summary>
        /// Wires up this usercontrol.  Fills the Source/Target variables and turns the control
        /// into a data entry form
        /// 
        /// must be called for all controls in the application that derive from this type
        /// </summary>
        void WireUp(IDeviceValueSupplier DV_S, IValidationInfoView VIV, IHelpTagHandler HelpTagHandler);
    }
}
