/*
 * Translates values of the tagged DeviceValueIDs into text, listing the translations valid for a
 * given firmware or all of them by key.
 */
using pHixLink.Device.Value;
using System.Collections.Generic;

namespace pHixLink.Device
{
    public interface IValueTranslateClass
    {
        DeviceValueID[] Tags { get; set; }
        string[] DataTransValue(string value);
        TranslateValueClass[] GetTranslations(SoftwareClass deviceFirmware);
        Dictionary<string, object> AllTranslationsValues();
    }
}
