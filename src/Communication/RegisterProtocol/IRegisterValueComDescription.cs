/*
 * Adds register addressing to a value description: start address, address bounds, and the read and
 * write function numbers.
 */
namespace pHixLink.Communication.RegisterProtocol
{
    public interface IRegisterValueComDescription : IValueComDescription
    {
        int StartAddress { get; set; }
        int AdrMin();
        int AdrMax();

        int RDFuncNo { get; set; }
        int WRFuncNo { get; set; }
    }
}
