using System;
using System.IO;
using pHixLink.Base.XML;
using pHixLink.Device._VD;

namespace pHixLink.Device.Config
{
    /// <summary>
    /// Which part of the configuration a file holds. None is 0, the default.
    /// </summary>
    public enum GroupType
    {
        None = 0,
        User,
        AllConfig,
        LogsReduced,
        ViewAll,
        ViewFunction,
    }
    #region FILE FORMAT

    /// <summary>
    /// Root of a saved configuration: header info, group type, device data and the list of values.
    /// </summary>
    public interface IConfigDataXml : IXmlObjectInfo, IXmlClassConvert,IConfigXmlConvert
    {
        /// <summary>
        /// Content use if new full config Save all
        /// </summary>
        IContentInfoXml Info { get; set; }

        GroupType ConfigType { get; set; }

        /// <summary>
        /// Information of device type saved by scada!
        /// </summary>
        IpHiXDeviceInfo DeviceData { get; set; }

        System.Collections.Generic.IEnumerable<IConfigValueXml> Settings { get; set; }
    }

    #endregion

    /// <summary>
    /// Normal is an alias with the same value as V840155_010, so the two compare equal.
    /// </summary>
    public enum ConfigFileVersionType
    {
        _Unknown = 0,
        /// <summary>
        /// _Unknown is 0, so V840155_010 and Normal are both 1.
        /// </summary>
        V840155_010,

        Normal = V840155_010,
    }

    /// <summary>
    /// Open may return a full or a partial set of values. Setting Settings replaces all values
    /// held.
    /// </summary>
    public interface IConfigFile
    {

        /// <summary>
        /// This property and the Save parameter of the same name are separate. The parameter
        /// defaults to V840155_010 directly, not to Normal.
        /// </summary>
        ConfigFileVersionType SaveAsVersion { get; set; }

        /// <summary>
        /// Save Full config as informed
        /// </summary>
        /// <param name="SaveAsVersion"></param>
        /// <returns></returns>
        bool Save(bool doBackup = true, ConfigFileVersionType SaveAsVersion = ConfigFileVersionType.V840155_010);

        /// <summary>
        /// Can return full or partial config
        /// </summary>
        /// <param name="url"></param>
        /// <returns>Settings openend</returns>
        System.Collections.Generic.IEnumerable<IConfigValueXml> Open(string url);

        /// <summary>
        /// Get info from file or new will set new uri date on save/save as
        /// </summary>
        IContentInfoXml Info { get; set; }

        /// <summary>
        /// Get info from file
        /// </summary>
        IConfigFileInfo FileInfo { get; }

        /// <summary>
        /// Information of device type saved by scada!
        /// </summary>
        IpHiXDeviceInfo Device { get; set; }

        /// <summary>
        /// Delete all values and set new.
        /// </summary>
        System.Collections.Generic.IEnumerable<IConfigValueXml> Settings { get; set; }
    }
    /// <summary>
    /// Summary of one saved file for listing. Only LastModified and Info can be set.
    /// </summary>
    public interface IConfigFileInfo
    {
        string UriInfo { get; }

        string Uri { get; }

        string Title { get; }
        string Description { get; }
        string SensorTypeID { get; }
        string FirmwareInfo { get; }

        DateTime LastModified { get; set; }

        IContentInfoXml Info { get; set; }
    }

    /// <summary>
    /// Read returns the stored list, and Save takes the whole list to write.
    /// </summary>
    public interface IConfigFileInfos
    {
        System.Collections.Generic.IEnumerable<IConfigFileInfo> Read();

        void Save(System.Collections.Generic.IEnumerable<IConfigFileInfo> items);
    }

    /// <summary>
    /// Factory for config values and new config files. uri defaults to null when no path is known
    /// yet.
    /// </summary>
    public interface IConfigFunctions
    {
        IConfigValueXml NewConfigValue(pHixLink.Device.Value.DeviceValueID valueID, object value, Value.ValueDataType valueDataType);

        IDeviceConfigFile New(string uri = null);
    }

}
