namespace pHixLink.Communication.Network
{
    /// <summary>
    /// Keys for the network detail settings; the values after ComPortName count on from 1.
    /// </summary>
    public enum ConnectionSettings
    {
        None = 0,
        // Used by all
        ComPortName = 1,
                
        // Parity, DataBits, StopBits
        BaudRate,

        // Used by Serial-Modbus
        Parity,
        /// <summary>
        /// 8 values per byte
        /// </summary>
        DataBits,

        // Used by Serial-Modbus
        StopBits,
        Handshake,
              
        // Used by GSM-Modem        
        dialString,
        modemInitString,

        //Used by Virtual communication
        CommunicationFilePath
    }
}
