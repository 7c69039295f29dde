namespace pHixLink.Communication.Modbus
{
    /// <summary>
    /// Function numbers for reading; NoSupport marks a read that is not possible.
    /// </summary>
    public enum Func_RD
    {
        NoSupport = -1,
        No3 = 3,            //Read Holding Registers
        No4 = 4,            //Read Input Registers
        No17 = 17,          //Report Slave ID
        No30 = 30,
        No32 = 32,
        No48 = 48,
        No69 = 69,
        No73 = 73
    }
}
