/*
 * Decimal separator choice, with 0 for a point and 1 for a comma.
 */
namespace pHixLink.Device.Types
{
    public enum DecimalSeparator
    {
        Point = 0,
        Comma = 1,
    }
}
