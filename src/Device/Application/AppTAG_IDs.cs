namespace pHixLink.Device.Application
{
    /// <summary>
    /// __NUMBER_TAG__ is 0 and __VALUE_TO_UPGRADE__ is 1. Adding a member before them shifts both
    /// values.
    /// </summary>
    public enum AppType_TAG
    {
        __NUMBER_TAG__ = 0,
        __VALUE_TO_UPGRADE__,
    }

    /// <summary>
    /// Every member has an explicit number, so reordering members keeps the values. Codes 1-4 and
    /// 8-19 are unused.
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// No setting
        /// </summary>
        _None = 0,

        UI_HWType_CaseCustomMounting = 0x5,
        UI_HWType_CaseWallMounting = 0x6,
        UI_HWType_CaseTubeMounting = 0x7,

        UIAppMain_Custom = 20,// UI MAIN

        /// <summary>
        /// _Unknown and _Custom sit at the top of the 16-bit range, far from the preset codes.
        /// </summary>
        _Unknown = 0xFFFE,
        _Custom = 0xFFFF,

    }

    /// <summary>
    /// Custom is 0, so an unset mode means custom.
    /// </summary>
    public enum ApplivationMode : int
    {
        Custom = 0,
        InUse = 1,
    }

    /// <summary>
    /// The value supplier is passed into each call. IApplicationCntl has the same operations
    /// without that parameter.
    /// </summary>
    public interface IApplicationClass
    {
        string WarningMessage(IDeviceValueSupplier DV_S);

        string ErrorMessage(IDeviceValueSupplier DV_S);

        /// <summary>
        /// Set Update and DataValueChanged values
        /// </summary>
        /// <param name="DV_S"></param>
        /// <param name="selectIfSupported"></param>
        void SetUsedSettingToAppDefault(IDeviceValueSupplier DV_S, ApplicationType selectIfSupported);

        /// <summary>
        /// Set set to default in main app and pHix app
        /// </summary>
        /// <param name="DV_S"></param>
        void SetUsedSettingsToDefault(IDeviceValueSupplier DV_S); 

        void SetUsedSettingsToCustom(IDeviceValueSupplier DV_S);

        /// <summary>
        /// Set Update and DataValueChanged values
        /// </summary>
        /// <param name="DV_S"></param>
        void LoadAppConfigFromDevice(IDeviceValueSupplier DV_S);
    }
    /// <summary>
    /// Same operations as IApplicationClass, with no value supplier parameter.
    /// </summary>
    public interface IApplicationCntl
    {
        string WarningMessage { get; }

        string ErrorMessage { get; }

        /// <summary>
        /// Set Update and DataValueChanged values
        /// </summary>
        /// <param name="selectIfSupported"></param>
        void SetUsedSettingToAppDefault(ApplicationType selectIfSupported);

        /// <summary>
        /// Set set to default in main app and pHix app
        /// </summary>
        void SetUsedSettingsToDefault();

        void SetUsedSettingsToCustom();

        /// <summary>
        /// Set Update and DataValueChanged values
        /// </summary>
        void LoadAppConfigFromDevice();
    }

    public interface IApplicationsDescription
    {
        ApplivationMode AppMode { get; set; }

        System.Collections.Generic.IEnumerable<IDeviceApplicationClass> GetAppSelectionList();

        System.Collections.Generic.IEnumerable<IDeviceApplicationClass> AppSearch(ApplicationType idToGet);
    }
}
