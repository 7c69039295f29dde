/*
 * Protocols a translate class can report; None marks that no protocol is selected.
 */
namespace pHixLink.Communication
{
    public enum ProtocolType
    {
        ModbusRTU   = 0,
        ModbusTCP   = 1,
        Comli       = 2,
        None        = 3
    }
}
