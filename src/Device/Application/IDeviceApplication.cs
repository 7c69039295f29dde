using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using pHixLink.Base.XML;
using pHixLink.Device.Value;
using pHixLink.Images;
using pHixLink.UIComponents;

namespace pHixLink.Device.Application
{
    /// <summary>
    /// One application preset. Calls that read device values take the supplier as a parameter,
    /// while Version, Description, AppID and the icons do not.
    /// </summary>
    public interface IDeviceApplicationClass : IApplicationClass
    {
        /// <summary>
        /// Application implementation version and no need to be in use
        /// </summary>
        ushort Version { get; }
        IDeviceApplicationClass Copy(IDeviceValueSupplier DV_S, int number = 0);

        event EventHandler<AppValuesChangedEventArgs> AppValuesChanged;

        string Header(IDeviceValueSupplier DV_S);
        string Description { get; }
        ApplicationType AppID { get; }

        /// <summary>
        /// Icon to illustrate the configuration
        /// </summary>
        ImageType AppIcon { get; }
        /// <summary>
        /// Icon to illustrate the configuration
        /// </summary>
        ImageType DescriptionImage { get; }

        bool IsSupported(IDeviceValueSupplier m_DV_S);
    }
    /// <summary>
    /// A preset that offers several ApplicationType choices through Selections and keeps the chosen
    /// one in Setting.
    /// </summary>
    public interface IDeviceApplicationSelectorClass : IDeviceApplicationClass, IApplicationClass
    { 
        ValueImageItem<ApplicationType>[] Selections(IDeviceValueSupplier DV_S);
        IDeviceApplicationSetting Setting { get; set; } // DORDEREX update in device get, load from DV_S and Save to DV_S
    }

    /// <summary>
    /// Internal variant that lists its own setup values and the value IDs that setup depends on.
    /// </summary>
    internal interface IDeviceApplicationSetupListClass : IDeviceApplicationClass, IApplicationClass
    {
        DeviceValueID[] AppSetupDependedIDs(IDeviceValueSupplier DV_S);
        DeviceValueSetupInfo[] AppSetupList(IDeviceValueSupplier DV_S);
    }
}
