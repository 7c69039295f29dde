using System.Collections.Generic;
using System.Windows.Controls;

namespace pHixLink.UIComponents._UIBase
{
    /// <summary>
    /// Holds all controls given can be 
    /// </summary>
    public interface IControlsHolder
    {

        /// <summary>
        /// Layout orientation for the held controls; write only.
        /// </summary>
        Orientation AttachedControlLayoutOrintaion { set; }
        /// <summary>
        /// Containers whose controls this holder lays out.
        /// </summary>
        List<IUIDeviceValuesContainer> AttachedUIContainers { set; }
    }
}
