/*
 * Factory reset variants; None sits at 100, apart from the reset choices that start at 0.
 */
namespace pHixLink.Device
{
    public enum FactoryReset
    {
        None = 100,

        DORDEREXFactoryReset = 0,
        pH4_6 = 1,
        pH7 = 2,
        Redox = 3,
    }
}
