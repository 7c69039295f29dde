using System.ComponentModel;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Byte order of a value across several bytes in a message.
    /// </summary>
    public enum LayoutType
    {
        /// <summary>
        /// First Byte MSB
        /// </summary>
        [Description("Normal 0xAABBCCDD")]
        Normal = 0,

        /// <summary>
        /// First Byte In Message is (regarding 32 data size!)
        /// |32.......25|24......17|16.......9|8.......1| Data
        /// | 8......1 |16......9 |24.......17| 32......25| Data 
        /// </summary>
        [Description("Swap All Byte 0xDDCCBBAA")]
        SwapAll //for 32 bit value 32 17 16 8
    }
}
