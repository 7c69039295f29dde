
/*
 * Numeric unit codes for device values; this is the type of IValueDescription.Unit. Members are
 * not listed in numeric order, and codes for the same kind of quantity are spread out, so nearby
 * members often have far-apart values. Members with the DORDEREX_ prefix use 246 to 250, 256 to
 * 267 and 10000 upward. C# lets two members share a value without any error, so a new code must be
 * checked against the whole list, not just its neighbours.
 */
namespace pHixLink.Device
{
    public enum UnitIDType
    {
        Dummy = 0,

        /// <summary>
        /// MilliVolts (36) and Volts (58) are not next to each other in the numbering.
        /// </summary>
        MilliVolts = 36,
        Volts = 58,


        Ohms = 37,
        KOhms = 163,

        MilliAmperes = 39,

        /// <summary>
        /// DORDEREX_ units use codes 246-250, 256-267 and 10000 up. The plain names NAP (262) and
        /// mH2O to inH2O (270-272) also sit in that range.
        /// </summary>
        DORDEREX_MicroAmperes = 260,

        /// <summary>
        /// 263, three above DORDEREX_MicroAmperes (260).
        /// </summary>
        DORDEREX_Amperes = 263,

        Hertz = 38,

        Feet = 44,
        Meters = 45,
        Inches = 47,

        Centimeters = 48,

        Millimeters = 49,

        Grams = 60,
        Kilograms = 61,
        MetricTons = 62,
        Pounds = 63,
        ShortTons = 64,
        LongTons = 65,

        GramsPerSecond = 70,
        GramsPerMinute = 71,
        GramsPerHour = 72,
        KilogramsPerSecond = 73,
        KilogramsPerMinute = 74,
        KilogramsPerHour = 75,
        KilogramsPerDay = 76,
        MetricTonsPerMinute = 77,
        MetricTonsPerHour = 78,
        MetricTonsPerDay = 79,
        PoundsPerSecond = 80,
        PoundsPerMinute = 81,
        PoundsPerHour = 82,
        PoundsPerDay = 83,
        ShortTonsPerMinute = 84,
        ShortTonsPerHour = 85,

        ShortTonsPerDay = 86,
        LongTonsPerHour = 87,
        LongTonsPerDay = 88,
        /// <summary>
        /// 235 lies far from the 70 to 88 mass-flow block it is listed with.
        /// </summary>
        GallonsPerDay = 235,

        NewtonMeter = 69,
        DekaTherm = 89,

        MicroSiemens = 56,

        MilliSiemensPerCentimeter = 66,
        MicroSiemensPerCentimeter = 67,

        Newton = 68,

        NAP = 262,

        DORDEREX_NTU = 246,

        Ounce = 125,

        SpecificGravityUnits = 90,
        GramsPerCubicCentimeter = 91,
        KilogramsPerCubicMeter = 92,
        PoundsPerCubicFoot = 94,
        /// <summary>
        /// 94 is listed before PoundsPerGallon (93); the order in the source does not affect the
        /// values.
        /// </summary>
        PoundsPerGallon = 93,
        GramsPerMilliliter = 95,
        KilogramsPerLiter = 96,
        GramsPerLiter = 97,
        PoundsPerCubicInch = 98,
        Percent = 57,
        pH = 59,

        RevolutionsPerSecond = 118,
        RevolutionsPerMinute = 119,


        DORDEREX_FNU = 248,
        DORDEREX_EBC = 249,
        DORDEREX_FTU = 250,

        ShortTonsPerCubicYard = 99,

        /// <summary>
        /// None (251) differs from Dummy (0); default(UnitIDType) and an unset field give Dummy,
        /// not None.
        /// </summary>
        None = 251,

        /// <summary>
        /// 253; the value 252 has no member.
        /// </summary>
        Special = 253,

        DegreesBrix = 101,
        DegreesTwaddell = 100,

        DegreesApi = 104,
        DegreesBaumeHeavy = 102,
        DegreesBaumeLight = 103,
        PercentSolidsPerWeight = 105,
        PercentSolidsPerVolume = 106,
        DegreesBalling = 107,
        ProofPerVolume = 108,
        ProofPerMass = 109,

        MicrogramsPerLiter = 146,
        MicrogramsPerCubicMeter = 147,

        DORDEREX_MilliGramsPerLiter = 247,


        Bushels = 110,
        CubicYards = 111,
        CubicFeet = 112,
        CubicInches = 113,
        Bbl = 124,

        CubicFeetPerHour = 130,
        CubicMetersPerMinute = 131,
        BarrelsPerSecond = 132,
        BarrelsPerMinute = 133,
        BarrelsPerHour = 134,
        BarrelsPerDay = 135,
        GallonsPerHour = 136,
        ImperialGallonsPerSecond = 137,
        LitersPerHour = 138,



        /// <summary>
        /// Hex codes 0x01 to 0x0E are 1 to 14; 0x91 is 145, and 0xed to 0xef are 237 to 239.
        /// </summary>
        InchesOfWaterAt68DegreesF = 0x01,
        inchesOfMercuryAt0DegreesC = 0x02,
        FeetOfWaterAt68DegreesF = 0x03,
        MillimetersOfWaterAt68DegreesF = 0x04,
        MillimetersOfMercuryAt0DegreesC = 0x05,
        PoundsPerSquareInch = 0x06,
        Bars = 0x07,
        MilliBars = 0x08,
        GramsPerSquareCentimeter = 0x09,
        KiloGramsPerSquareCentimeter = 0x0A,
        Pascals = 0x0B,
        KiloPascals = 0x0C,
        Torr = 0x0D,
        Atmospheres = 0x0E,
        InchesOfWaterAt60DegreesF = 0x91,
        MegaPascals = 0xed,
        InchesOfWaterAt4DegreesC = 0xee,
        MillimetersOfWaterAt4DegreesC = 0xef,



        /// <summary>
        /// 0x20 to 0x23 are 32 to 35.
        /// </summary>
        DegreesCelsius = 0x20,

        DegreesFahrenheit = 0x21,
        DegreesRankine = 0x22,
        KelvinPressure = 0x23,


        DORDEREX_TimeSecSince1970 = 266,// in sec

        DORDEREX_TimeSecSince2000 = 267,// in sec


        /// <summary>
        /// 0x32 to 0x35 are 50 to 53, ordered Minutes, Seconds, Hours, Days rather than by length.
        /// </summary>
        Minutes = 0x32,
        Seconds = 0x33,
        Hours = 0x34,
        Days = 0x35,

// Keep Months and years compatible with Siemens and item 
// can be sampled with 1 min sample rate
        DORDEREX_Months = 10000,
        /// <summary>
        /// 10001, right after DORDEREX_Months (10000).
        /// </summary>
        DORDEREX_Years = 10001,

        /// <summary>
        /// 0x14 and 0x15 are 20 and 21, which fill the gap between CubicMeterPerHour (19) and
        /// GallonsPerSecond (22).
        /// </summary>
        FeetPerSecond = 0x14,
        MetersPerSecond = 0x15,

        /// <summary>
        /// 0x72 to 0x74 are 114 to 116, and 0x78 is 120.
        /// </summary>
        InchesPerSecond = 0x72,
        InchesPerMinute = 0x73,
        FeetPerMinute = 0x74,
        MetersPerHour = 0x78,


        /// <summary>
        /// 0x100 is 256, the first DORDEREX_ code after 250.
        /// </summary>
        DORDEREX_MilliMetersPerSecond = 0x100,

        /// <summary>
        /// 0x36 and 0x37 are 54 and 55.
        /// </summary>
        Centistokes = 0x36,
        Centipoise = 0x37,

        
        /// <summary>
        /// 0x28 is 40; Liters to CubicMeters are 41 to 43, and Barrels (0x2E) is 46.
        /// </summary>
        Gallons = 0x28,

        Liters = 0x29,// (litres)
        ImperialGallons = 0x2a,
        CubicMeters = 0x2b, // “CubicMeters” - the volumetric mass unit of measure for cubic meters.

        
        Barrels = 0x2E,

        /// <summary>
        /// 0xa6 to 0xa8 are 166 to 168.
        /// </summary>
        NormalCubicMeterMKS = 0xa6,
        NormalLiterMKS = 0xa7,
        StandardCubicFeetUS = 0xa8,

        NormalCubicMeterPerHourMKSSystem = 121,
        NormalLiterPerHourMKSSystem = 122,
        StdCubicFeetPerMinuteUSSystem = 123,
        
        /// <summary>
        /// Flow rates use 15 to 19 and 22 to 31; 20 and 21 belong to FeetPerSecond and
        /// MetersPerSecond.
        /// </summary>
        CubicFeetPerMinute = 15,
        GallonsPerMinute = 16,
        LitersPerMinute = 17,
        ImperialGallonsPerMinute = 18,
        CubicMeterPerHour = 19,
        GallonsPerSecond = 22,
        MillionGallonsPerDay = 23,
        LitersPerSecond = 24,
        MillionLitersPerDay = 25,
        CubicFeetPerSecond = 26,
        CubicFeetPerDay = 27,
        CubicMetersPerSecond = 28,
        CubicMetersPerDay = 29,
        ImperialGallonsPerHour = 30,
        ImperialGallonsPerDay = 31,


      

        /// <summary>
        /// 257-259 and 261 (0x101-0x103, 0x105). 260 (0x104) is DORDEREX_MicroAmperes.
        /// </summary>
        DORDEREX_CubicMilliMeter = 0x101,
        DORDEREX_MegaGallons = 0x102,
        DORDEREX_KiloLiters = 0x103,
        /// <summary>
        /// HectoLiters is written in decimal (236) among hex DORDEREX_ codes and lies outside their
        /// range.
        /// </summary>
        HectoLiters = 236,
        DORDEREX_MegaLiter = 0x105,

        
        FootPoundForce = 126,

        
        KiloWattHour = 128,

        
        KiloWatt = 127,

        
        Horsepower = 129,

        
        Radian = 144,

        
        PercentConsistency = 148,

        
        VolumePercent = 149,

        
        PercentSteamQuality = 150,

        
        Degrees = 143,

        
        MegaCalorie = 162,

        MegaCaloriePerHour = 140,

        
        BTUPerHour = 142,

        
        MegaJoule = 164,

        
        MegaJoulePerHour = 141,

        
        /// <summary>
        /// 0xA5 is 165, between MegaJoule (164) and NormalCubicMeterMKS (166).
        /// </summary>
        Btu = 0xA5,

        
        FeetInSixteeenths = 151,

        
        CubicFeetPerPound = 152,

        
        picofarads = 153,

        
        MililitersPerLiter = 154,

        
        MicrolitersPerLiter = 155,

        
        PercentPlato = 160,

        
        PercenterExplosionLevel = 161,

        
        PartsPerMillion = 139,

        
        PartsPerBillion = 169,

        /// <summary>
        /// 264 and 265 lie between DORDEREX_Amperes (263) and the DORDEREX_ time codes (266 and
        /// 267).
        /// </summary>
        DORDEREX_Acre_foot = 264,

        DORDEREX_PercentSat = 265,

        /// <summary>
        /// 270-272, just above the DORDEREX_ time codes 266 and 267.
        /// </summary>
        mH2O = 270,
        ftH2O = 271,
        inH2O = 272,

    }
}
