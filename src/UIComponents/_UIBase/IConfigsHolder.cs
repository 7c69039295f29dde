using System.Windows.Controls;
using pHixLink.Base.UITools;
using pHixLink.Device;
using pHixLink.Device.ValueValidation;
using pHixLink.UIComponents._UIBase;

namespace pHixLink.UIComponents._UIBase
{
    /// <summary>
    /// Holds all controls given can be 
    /// </summary>
    public interface IConfigsHolder : IUIDeviceValuesContainer, IControlsHolder, IPrintableUI
    {
        /// <summary>
        /// Wires up this instance with the given Device supplier and validateion object (handler for invalid inputs).
        /// </summary>
        /// <param name="DV_S">The deviceValueSupplyer.</param>
        /// <param name="VIV">The validation handler (view)</param>
        /// <param name="controlLayoutOrintaion">The control layout orintaion.</param>
        /// <param name="viewTypesToHold">The UIContainers.</param>
        void WireUp(IDeviceValueSupplier DV_S, IValidationInfoView VIV, Orientation controlLayoutOrintaion, IUIDeviceValuesContainer[] viewTypesToHold  );
    }
}
