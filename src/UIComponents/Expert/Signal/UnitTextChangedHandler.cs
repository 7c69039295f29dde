/*
 * Callback that receives the new unit text after a unit label changes.
 */
namespace pHixLink.UIComponents.Expert.Signal
{
    public delegate void UnitTextChangedHandler(string newUnitText);
}
