/*
 * Selectors for the 4 mA and 20 mA limits, plus UnitType, valued 0 to 2.
 */
namespace pHixLink.UIComponents
{
    public enum mALimits 
    {
        _4mA,
        _20mA,
        UnitType
    }
}
