/*
 * Describes one device value: its ID, communication details, configuration category, default, unit
 * and supported firmware. A description can have min and max limit descriptions, and sub-objects
 * that can be counted, listed or fetched by number.
 */
using System;
using pHixLink.Communication;
using pHixLink.Device._VD;
using pHixLink.Device.Config;
using pHixLink.Device.Value;

namespace pHixLink.Device.Value
{
    public interface IValueDescription: IComparable<IValueDescription>
    {
        /// <summary>
        /// Declaring ToString here makes it part of the interface contract; any object already
        /// supplies it.
        /// </summary>
        string ToString();

        DeviceValueID ID { get; set; }

        string Info { get; set; }


        /// <summary>
        /// Tells whether this description is the value itself or one of its limits (Value,
        /// ValueMinLimit, ValueMaxLimit).
        /// </summary>
        DataType IsObjType { get; set; }

        IValueComDescription Communication { get; set; }

        ConfigurationType ConfigType { get; set; }

        DefVal Default { get; set; }

        /// <summary>
        /// MaxObj and MinObj give the limit descriptions that go with this value.
        /// </summary>
        bool HasMinMax();
        IValueDescription MaxObj();
        IValueDescription MinObj();

        bool IsReadSupported();
        bool IsWriteSupported();

        IValueDescription ObjectByNo(int objectNo);

        IValueDescription[] Objects();

        int ObjectTotal();

        SoftwareClass[] Support { get; set; }

        pHixLink.Device.UnitIDType Unit { get; set; } // Saved to file value object destribution
        /// <summary>
        /// Save for old configuration files
        /// </summary>
        /// <param name="name"></param>
        DeviceValueID DataTagsConvertFromOld(string name);
    }

}
