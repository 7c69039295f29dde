/*
 * The handler receives only a ValuesIsChangedArgs, with no sender argument.
 */
namespace pHixLink.Device.Value
{
    public delegate void ValueChangedEventHandler(ValuesIsChangedArgs arg);
}
