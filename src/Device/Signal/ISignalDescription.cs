/*
 * Describes a measured signal: its name, alarm text, unit, scale factor and decimals. Each of
 * these takes a bool that picks the original or the current form. The type also gives the live
 * value setup and the input setup.
 */
using pHixLink.Device.Value;

namespace pHixLink.Device.Signal
{
    /// <summary>
    /// Size is 3, the number of members before it, so it can serve as a count.
    /// </summary>
    public enum SignalType
    {
        None = 0,
        Primary,
        Temperatur,
        Size,
    }

    public enum SignalSubType
    {
        MainValue= 0,
        Size,
    }


    public enum AlarmType
    {
        None = 0,
        Alarm,
        Size,
    }

    public interface ISignalDescription
    {
        string Name(bool orginal);

        /// <summary>
        /// Orginal high low alarm
        /// </summary>
        /// <param name="alarmType"></param>
        string Alarm(AlarmType alarmType, bool orginal);

        string Unit(bool orginal);
        SignalType Signal { get; }
        double ScaleFactor(bool orginal);

        double DecimalSetup(bool orginal);

        ILiveValueSetup GetLiveValueSetup();
        IInputCalAndScaleSetup GetSignalSetup();
    }

    /// <summary>
    /// Get signal correct description
    /// </summary>
    public interface ISignalDescriptions
    {
        /// <summary>
        /// Looks up a description by signal type, number and sub type together.
        /// </summary>
        ISignalDescription Description(SignalType type, int number, SignalSubType sub);
    }
}
