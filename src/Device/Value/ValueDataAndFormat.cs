/*
 * Two int-backed enums describe each device value: ValueDataType gives the raw data type and
 * ValueFormatType gives how the value is shown. No member has an explicit number, so each value is
 * its position in the list, counting from 0.
 */
using System;

namespace pHixLink.Device.Value
{
	public enum ValueDataType : int
	{
		/// <summary>
		/// _Empty is 0, which is also the default of an unset ValueDataType. _HasNoDataType is 1
		/// and B8 is 2, so inserting a member anywhere earlier renumbers every member after it.
		/// </summary>
		_Empty,
		_HasNoDataType,
		B8, S8, U8, Bool,
		U16, U16DORDEREX_SN, B16, S16, U24DateHH_MM_SS, U24,
		B32, U32, S32, F32, U48DateYY_MM_DD_HH_MM_SS,
		B64, U64, S64, F64, Array6B, Array10B, Array12B, Array64B, Array128B, Array136B, Array250B,
		/// <summary>
		/// Every string width has five variants (E, S, Q, W1252 and the plain one), except 128,
		/// which has a sixth, STR128W1252rec.
		/// </summary>
		STR6E,STR6S,STR6Q,STR6W1252,STR6,
		STR8E,STR8S,STR8Q,STR8W1252,STR8,
		STR10E,STR10S,STR10Q,STR10W1252,STR10,
		STR16E,STR16S,STR16Q,STR16W1252,STR16,
		STR18E,STR18S,STR18Q,STR18W1252,STR18,
		STR20E,STR20S,STR20Q,STR20W1252,STR20,
		STR22E,STR22S,STR22Q,STR22W1252,STR22,
		STR30E,STR30S,STR30Q,STR30W1252,STR30,
		STR32E,STR32S,STR32Q,STR32W1252,STR32,
		STR34E,STR34S,STR34Q,STR34W1252,STR34,
		STR64E,STR64S,STR64Q,STR64W1252,STR64,
		STR100E,STR100S,STR100Q,STR100W1252,STR100,
		STR128E,STR128S,STR128Q,STR128W1252,STR128,STR128W1252rec,
		STR160E,STR160S,STR160Q,STR160W1252,STR160,
		STR240E,STR240S,STR240Q,STR240W1252,STR240,

		U16TEXTID, U16UNIT, U16UNITGROUP,
		U32TIME_Y2000, U32TIME_Y1970, U32TIME_Y1970_UTC, U32TIMESPAN_MIDNIGHT_UTC, U32DORDEREX_SN, TIME_ymdhms, TIME_ASCII_12B, U32IPV4,
		EMAILSENDERTEXT136, EMAILSUBJECTTEXT100, EMAILBODYTEXT240,
	}

	public enum ValueFormatType : int
	{
		None, Batt, Firmware, FirmwareVersion,
		DateTime, TimeSpanDays, TimeSpanHours,
		Decimals, QPoints, ShowDefaultUnit, DORDEREX_SN,
		UnitType_Parenthesis, UnitType_SquareBrackets,
		EnumValueString
	}
}
