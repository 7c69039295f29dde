using System;
using System.Xml.Linq;
using pHixLink.Base.XML;

namespace pHixLink.Device.Config
{
    /// <summary>
    /// Convert class to Xml some if not is able to convert all versions
    /// </summary>
    public interface IConfigXmlConvert : IXmlClassConvert
    {
         /// <summary>
         /// Version used on save. ConvertToXml takes the version as an explicit argument instead.
         /// </summary>
         ConfigFileVersionType SaveAsVersion { get; set; }

        /// <summary>
        /// None attribute shoud be added at create
        /// </summary>
        XElement ConvertToXml(ConfigFileVersionType version);
    }

}
