/*
 * Holds one configuration value as it is kept in a config file: its ID, value and data type. It
 * converts to XML for the current format and to one or more elements for older file versions.
 */
using System.Linq.Expressions;
using pHixLink.Base.XML;
using pHixLink.Device.Value;
using System.Xml.Linq;

namespace pHixLink.Device.Config
{
    public interface IConfigValueXml : IConfigXmlConvert, IXmlClassConvert
    {
        void UpgradeValue(ValueDataType newDataType);
        DeviceValueID ID { get; set; }
        int CompareTo(IConfigValueXml other);
        object Value { get; set; }
        ValueDataType DataType { get; set; }
        bool IsThis(XElement element);
        /// <summary>
        /// Get the xml(s) needed for old versions save/load of file
        /// </summary>
        XElement[] ConvertToOldVersionXmls(ConfigFileVersionType version);
    }
}
