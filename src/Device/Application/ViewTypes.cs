/*
 * Defines bit masks that pick which parts of each setup view are shown. ViewTypeOffset.ShiftOffset
 * is 3, so bits 0 to 2 are kept for the shared base values (_NotInUse = 0, _None = 1) and the
 * reserved codes. Each feature enum places its own flags from bit 3 upward, so Call1 is 1 << 3 =
 * 8, Call2 is 16, and so on. The feature enums reuse the same bit positions for different
 * meanings, so a mask only means something when it is read with its own enum type. ViewAll sets
 * all 32 bits, so a test for any single flag passes.
 */
using System;
using System.Linq.Expressions;
using pHixLink.Base.XML;
using pHixLink.Device.Value;
using pHixLink.UIComponents;

namespace pHixLink.Device.Application
{
    /// <summary>
    /// Values below ShiftOffset are base codes; ShiftOffset itself is the first bit index that
    /// feature flags may use.
    /// </summary>
    public enum ViewTypeOffset : uint
    {
        _None = 0x0000,
        _Reseved1 = 0x0001,
        _Reseved2 = 0x0002,

        ShiftOffset = 3,
    }

    public enum ViewTypeValues : uint
    {
        _NotInUse = 0x0000,
        _None = 0x0001,
        /// <summary>
        /// (1 &lt;&lt; 3) - 1 = 7, which covers bits 0 to 2, where the base codes and reserved
        /// values sit.
        /// </summary>
        BasicMask = (1 << (int)ViewTypeOffset.ShiftOffset) - 1,

        ViewAll = 0xFFFFFFFF,
    }

    [FlagsAttribute]
    public enum ViewType_AppMain : uint
    {
        _None = (uint)ViewTypeValues._None,
        ViewAll = (uint)ViewTypeValues.ViewAll,// User sett all visible but disabled when needed
    }

    [FlagsAttribute]
    public enum ViewType_AppCall : uint
    {
        _None = (uint)ViewTypeValues._None,
        ViewAll = (uint)ViewTypeValues.ViewAll,// User sett all visible but disabled when needed

        /// <summary>
        /// 1 &lt;&lt; (3 + 0) = 8; each following flag here moves up one bit, so Security ends at 1
        /// &lt;&lt; 9 = 512.
        /// </summary>
        Call1 = (1 << ((int)ViewTypeOffset.ShiftOffset + 0)),
        Call2 = (1 << ((int)ViewTypeOffset.ShiftOffset + 1)),
        AlarmCall = (1 << ((int)ViewTypeOffset.ShiftOffset + 2)),
        APN = (1 << ((int)ViewTypeOffset.ShiftOffset + 3)),

        DeviceInfoCntl = (1 << ((int)ViewTypeOffset.ShiftOffset + 4)),
        CommunicationSetup = (1 << ((int)ViewTypeOffset.ShiftOffset + 5)),
        Security = (1 << ((int)ViewTypeOffset.ShiftOffset + 6)),

        /// <summary>
        /// CommunicationSetup (256) | Security (512) = 768.
        /// </summary>
        SetupBasic = CommunicationSetup | Security,

        /// <summary>
        /// Security (512) | 4096 = 4608; bit 12 has no named member of its own in this enum.
        /// </summary>
        SetupAdvanced = Security | (1 << 12),
    }

    [FlagsAttribute]
    public enum ViewType_Pressure : uint
    {
        _None = (uint)ViewTypeValues._None,
        ViewAll = (uint)ViewTypeValues.ViewAll,// User sett all visible but disabled when needed

        InUse = (1 << ((int)ViewTypeOffset.ShiftOffset + 0)),
        LowLimit = (1 << ((int)ViewTypeOffset.ShiftOffset + 1)),
        HighLimit = (1 << ((int)ViewTypeOffset.ShiftOffset + 2)),

        CommunicationSetup = (1 << ((int)ViewTypeOffset.ShiftOffset + 3)),

        LogBits = (1 << ((int)ViewTypeOffset.ShiftOffset + 4)),

        ZeroCal = (1 << ((int)ViewTypeOffset.ShiftOffset + 5)),
        ScaleZero = (1 << ((int)ViewTypeOffset.ShiftOffset + 6)),
        ScaleAndCal = (1 << ((int)ViewTypeOffset.ShiftOffset + 7)),

        /// <summary>
        /// InUse (8) | 2048 = 2056; bit 11 lies just above ScaleAndCal, which is 1 &lt;&lt; 10 =
        /// 1024.
        /// </summary>
        SetupBasic = InUse | (1 << 11),

        SetupAdvanced = InUse | (1 << 12),
    }

    [FlagsAttribute]
    public enum ViewType_InputCalAndScale : uint
    {
        _None = (uint)ViewTypeValues._None,
        ViewAll = (uint)ViewTypeValues.ViewAll,// User sett all visible but disabled when needed

        InUse = (1 << ((int)ViewTypeOffset.ShiftOffset + 0)),

        ZeroCal = (1 << ((int)ViewTypeOffset.ShiftOffset + 1)),
        ScaleZero = (1 << ((int)ViewTypeOffset.ShiftOffset + 2)),
        ScaleAndCal = (1 << ((int)ViewTypeOffset.ShiftOffset + 3)),

        SetupBasic = InUse | (1 << 11),

        SetupAdvanced = InUse | (1 << 12),

        /// <summary>
        /// Bit 13 (8192) lies outside both SetupBasic and SetupAdvanced, so setting either preset
        /// leaves it clear.
        /// </summary>
        ViewAdvancedButton = (1 << 13),
    }

    [FlagsAttribute]
    public enum ViewType_DI : uint
    {
        _None = (uint)ViewTypeValues._None,
        ViewAll = (uint)ViewTypeValues.ViewAll,// User sett all visible but disabled when needed
        
        InUse = (1 << ((int)ViewTypeOffset.ShiftOffset + 0)),
        
        Alarm = (1 << ((int)ViewTypeOffset.ShiftOffset + 1)),
        
        LogBits = (1 << ((int)ViewTypeOffset.ShiftOffset + 2)),

        /// <summary>
        /// Sets bits 8 and 9 (256 | 512 = 768) and skips bits 6 and 7, which have no named member
        /// here.
        /// </summary>
        InputSettings = (1 << ((int)ViewTypeOffset.ShiftOffset + 5)) | (1 << ((int)ViewTypeOffset.ShiftOffset + 6)),
        
        /// <summary>
        /// InUse (8) | 256 = 264; this shares bit 8 with InputSettings but not bit 9.
        /// </summary>
        SetupBasic = InUse | (1 << ((int)ViewTypeOffset.ShiftOffset + 5)),
        
        SetupAdvanced = InUse | (1 << 12),
    }
}
