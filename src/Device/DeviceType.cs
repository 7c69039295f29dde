/*
 * Identifiers for the device families, numbered sparsely so each keeps a fixed code. The highest
 * entries sit at the top of the unsigned 16-bit range, where 65535 is 0xFFFF, well apart from
 * regular types that start at small numbers.
 */
namespace pHixLink.Device
{
    //Main Hardware based selection, Software based specialize device type
	public enum DeviceType
	{
		Empty = 0,
        DisplayUnit = 1,

        MagFlux = 2,

        Connect = 3,

        ProfibusComModul = 7,

        SuSix = 9,

        mABusConverter = 10,

        Oxix = 11,

        Chatter = 20,

        ShuttleField = 21,

		nConnect = 30,

        Aumagear = 55,

        Keller = 56,
		PressTrans3400DAnalog = 57,

        pHixpH = 111,
        pHixRedox = 112,

        //Micro Control
        MµConnectIO_6DI = 100,
        MµConnectIO_6DO = 101,
        MµConnectIO_3AI = 102,
        MµConnectIO_3AO = 103,

        ShuttleOld = 65517,
		OxixSensor = 65518,
		PressureTransmitterMJKSPI = 65519,

		FieldUnknownSwapped = 65534,
		FieldUnknown = 65535
	}
}
