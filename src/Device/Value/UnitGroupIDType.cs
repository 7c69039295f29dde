/*
 * Groups that units of measure belong to, numbered from 0 for none up to 25; NotDefined is a
 * regular entry, separate from None.
 */
namespace pHixLink.Device.Value
{
	public enum UnitGroupIDType
	{
		None = 0,
		Gereric = 1,
		Miscellaneous = 2,
		Temperature = 3,
		Pressure = 4,
		Volumetric = 5,
		Velocity = 6,
		Volume = 7,
		Length = 8,
		Time = 9,
		Mass = 10,
		ElectromagneticElectric = 11,
		Electrostatic = 12,
		ElectromagneticResistance = 13,
		Energy = 14,
		Viscosity = 15,
		RadialVelocity = 16,
		MassFlow = 17,
		NotDefined = 18,
		Voltage = 19,
		Current = 20,
		Resistance = 21,
		Conductance = 22,
		Work = 23,
		Power = 24,
		Special = 25,
	}
}
