namespace pHixLink.Communication.Modbus
{
    /// <summary>
    /// Function numbers for writing; NoSupport marks a write that is not possible.
    /// </summary>
    public enum Func_WR
    {
        NoSupport   = -1,
        No15 = 15,          //Write Multiple Coils
        No16 = 16,          //Write Multiple registers
        No31 = 31,
        No33 = 33,
        No95 = 95
    }
}
