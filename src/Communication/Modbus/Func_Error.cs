/*
 * Apart from NoSupport, each error code is its function number with bit 0x80 set, as in Modbus
 * exception replies: 3 + 128 = 131 and 16 + 128 = 144.
 */
namespace pHixLink.Communication.Modbus
{
    public enum Func_Error
    {
        NoSupport   = -1,
        No3         = 131,         
        No16        = 144,         
        No30        = 158,        
        No31        = 159,        
        No32        = 160,      
        No33        = 161, 
        No48        = 176,
        No69        = 197,
        No73        = 201,
   }
}
