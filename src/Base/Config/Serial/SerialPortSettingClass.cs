namespace pHixLink.Base.Config.Serial
{
    /// <summary>
    /// The settings of a serial port.
    /// </summary>
    public class SerialPortSettingClass
    {
    }
}
