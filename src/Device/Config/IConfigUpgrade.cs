using System.Collections.Generic;
using pHixLink.Device._VD;
using pHixLink.Device.Value;

namespace pHixLink.Device.Config
{
    /// <summary>
    /// Maps the values of a complete configuration onto upgradeToVD. The returned sequence holds
    /// the values to use for that device.
    /// </summary>
    public interface IConfigUpgrade
    {
        /// <summary>
        /// Upgrade user value away if needed and adjusted values in to virtual device target
        /// </summary>
        /// <param name="upgradeToVD"></param>
        /// <param name="completeConfigsToUpgrade"></param>
        IEnumerable<IConfigValueXml> DoConfigForUpgrade(IVirtualDevice upgradeToVD, IEnumerable<IConfigValueXml> completeConfigsToUpgrade);
    }
}
