/*
 * Lists the firmware ranges a translation supports and whether it is a range.
 */
using pHixLink.Device.Value;
using System;

namespace pHixLink.Device
{
    public interface IValueTranslateInfoClass
    {
        SoftwareRange[] Supports { get; }
        Boolean IsATranslationRange();
    }
}
