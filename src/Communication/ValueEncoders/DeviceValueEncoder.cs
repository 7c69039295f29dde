/*
 * Converts device values between typed .NET objects, raw byte arrays and XML text, choosing the
 * conversion for each ValueDataType in a switch. Encode and Decode turn values into bytes and
 * back, and their LayoutType overloads apply DoLayout after encoding or before decoding. EncodeXML
 * and DecodeXML handle the text form. ToValue parses strings into the boxed types that Encode
 * expects, and CorrectTypeIfNotTheSame uses it to repair a value whose boxed type does not match
 * its tag, logging a warning when it does. Length, WLength and StringLength give sizes in bytes,
 * 16-bit words and characters; Length takes most sizes from WLength, and Default and the array and
 * text encoders rely on Length. Every public method catches any failure and throws a new Exception
 * whose text comes from LogMessageTool.ToFuncErrorText, with the method name and the tag added.
 */
using pHixLink.Base;
using pHixLink.Base.Time;
using pHixLink.Base.XML;
using pHixLink.Device.Value;
using System;
using System.Linq;
using System.Xml;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Version 150224
    /// </summary>
    public static class DeviceValueEncoder
    {
        /// <summary>
        /// Version: 20150212
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static object Default(this ValueDataType dataType)
        {
            // Returns a zero or empty value boxed as the same .NET type that Encode casts that tag
            // to, so a default can be encoded straight away. Unknown tags throw inside the try and
            // are rewrapped below with the tag name.
            try
            {
                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        return (byte)0;
                    case ValueDataType.S8:
                        return (sbyte)0;

                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                        return (UInt16)0;

                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                        // Both 1970 tags build their default from zero seconds with TimeType.UTC.
                        // For U32TIME_Y1970, Decode and DecodeXML use TimeType.Local instead.
                        return TimeConvertClass.Convert1970SecToTime((UInt32)0, TimeType.UTC);

                    case ValueDataType.U32TIME_Y2000:
                        return TimeConvertClass.Convert2000SecToTime((UInt32)0);

                    case ValueDataType.U32DORDEREX_SN:
                        return (UInt32)0;
                    // Both packed date tags default to a UInt32 zero, because Encode unboxes them
                    // as UInt32 seconds before splitting them into bytes.
                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                        return (UInt32)0;

                    case ValueDataType.U24:
                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                        return (UInt32)0;

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return (UInt64)0;

                    case ValueDataType.S16:
                        return (Int16)0;

                    case ValueDataType.S32:
                        // The plain literal 0 is boxed as Int32, which is the type the S32 branch
                        // of Encode checks for.
                        return 0;

                    case ValueDataType.S64:
                        return (Int64)0;

                    case ValueDataType.F32:
                        return (float)0;

                    case ValueDataType.F64:
                        return (double)0;

                    case ValueDataType.Array6B:
                    case ValueDataType.Array10B:
                    case ValueDataType.Array12B:
                    case ValueDataType.Array64B:
                    case ValueDataType.Array128B:
                    case ValueDataType.Array136B:
                    case ValueDataType.Array250B:
                        // Array tags default to a string of '0' characters as long as the tag's
                        // byte length. For example, Array6B has WLength 3, so Length is 6 and the
                        // result is "000000".
                        return "".PadLeft(dataType.Length(), '0');

                    case ValueDataType.U32IPV4:
                        // IPv4 defaults to dotted text, because ToValue and Encode handle this tag
                        // as a string, not as a number.
                        return "0.0.0.0";

                    default:
                        // A tag that matches no case still gets an empty string if
                        // ValueDescriptionFunc.IsText accepts it. Any other tag throws, and the
                        // catch wraps that error.
                        if (ValueDescriptionFunc.IsText(dataType))
                        {
                            return "";
                        }
                        throw new System.Exception(dataType.ToString() + "has no default value)");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), "Default()", "dataType = " + dataType.ToString()));
            }
        }

        /// <summary>
        /// Version: 20190729
        /// Summary: data is stripped for unwanted characters
        /// then encoded to string
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string EncodeXML(this object value, ValueDataType type)
        {
            // Formats a value as XML text for its tag. Dates become second counts, numbers stay as
            // digits, and text-like tags are trimmed and passed through StripIllegalXMLChars.
            // DecodeXML reverses each case.
            try
            {
                // txt is computed once, before the switch. It is the output for integer tags and
                // the starting point for the string tags.
                var txt = value.ToString();

                switch (type)
                {
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                        if (value is DateTime)
                        {
                            // A DateTime is stored as seconds since 1970, counted in local time,
                            // for both the plain and the _UTC tag. DecodeXML reads both tags back
                            // with TimeType.Local, so the round trip matches.
                            return XmlConvert.ToString(((DateTime)value).ConvertTimeTo1970Sec(TimeType.Local));
                        }
                        // The unboxing cast only succeeds when the boxed value is exactly a
                        // double. A boxed UInt32 or any other type throws InvalidCastException,
                        // and the catch reports it.
                        return XmlConvert.ToString((double)value);

                    case ValueDataType.U32TIME_Y2000:
                        if (value is DateTime)
                        {
                            return XmlConvert.ToString(((DateTime)value).ConvertTimeTo2000Sec(TimeType.Local));
                        }
                        else return XmlConvert.ToString((double)value);

                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:

                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                    case ValueDataType.S16:

                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U24:
                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.S32:
                    case ValueDataType.F32:

                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                    case ValueDataType.S64:
                    case ValueDataType.F64:
                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                    case ValueDataType.U32DORDEREX_SN:

                        // Only double and float are formatted with XmlConvert, which always writes
                        // a '.' decimal separator; for example, 1.5 stays "1.5". Every other
                        // numeric type keeps the value.ToString() text from above.
                        if (typeof(double) == value.GetType())
                        { txt = XmlConvert.ToString((double)value); }
                        else
                        if (typeof(float) == value.GetType())
                        { txt = XmlConvert.ToString((float)value); }

                        return txt;

                    case ValueDataType.U32IPV4:
                        // The IPv4 text is trimmed before StripIllegalXMLChars runs. DecodeXML
                        // undoes that step with ReinsetIllegalXMLChars.
                        return txt.Trim().StripIllegalXMLChars();


                    case ValueDataType.Array6B:
                    case ValueDataType.Array10B:
                    case ValueDataType.Array12B:
                    case ValueDataType.Array64B:
                    case ValueDataType.Array128B:
                    case ValueDataType.Array136B:
                    case ValueDataType.Array250B:
                        // Array tags are kept as their string form, treated the same way as IPv4
                        // and text.
                        return txt.Trim().StripIllegalXMLChars();

                    default:
                        // The IsText check is the same one Default and DecodeXML use. Any other
                        // tag ends in NotImplementedException.
                        if (ValueDescriptionFunc.IsText(type))
                        {
                            return txt.Trim().StripIllegalXMLChars();
                        }
                        else
                            throw new System.NotImplementedException("DataType '" + type.ToString() + "' not recognized.");
                }
            }
            catch (Exception ex)
            {
                // The wrapped message includes both the tag and value.ToString(), so a bad cast
                // can be traced to the value that caused it.
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), "EncodeXML()", "dataType = " + type.ToString() + " Value is = " + value.ToString()));
            }
        }

        /// <summary>
        /// Version: 20190729
        /// Summary: string is encoded as xml
        /// then reinset invalid char removed
        /// </summary>
        /// <param name="valueInXml"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object DecodeXML(this string valueInXml, ValueDataType type)
        {
            // Parses XML text back into the object type the tag uses. XmlConvert parsing does not
            // depend on culture and throws on text that is out of range or badly formed; for
            // example, "256" for U8 throws OverflowException.
            try
            {
                switch (type)
                {
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                        // The text is read as an unsigned second count from 1970 and turned into a
                        // local time for both 1970 tags. This mirrors the TimeType.Local that
                        // EncodeXML uses.
                        return XmlConvert.ToUInt32(valueInXml).Convert1970SecToTime(TimeType.Local);

                    case ValueDataType.U32TIME_Y2000:
                        // Y2000 values are read as seconds and converted by Convert2000SecToTime,
                        // the counterpart of ConvertTimeTo2000Sec in EncodeXML.
                        return XmlConvert.ToUInt32(valueInXml).Convert2000SecToTime();


                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                        // The midnight-offset tag is returned as a raw UInt32 with no conversion.
                        // Decode, by contrast, passes the byte value through
                        // FromMidnightSecOffsetUTC.
                        return XmlConvert.ToUInt32(valueInXml);

                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        return XmlConvert.ToByte(valueInXml);

                    case ValueDataType.S8:
                        return XmlConvert.ToSByte(valueInXml);

                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                        return XmlConvert.ToUInt16(valueInXml);

                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U24:
                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                    case ValueDataType.U32DORDEREX_SN:
                        // U48DateYY_MM_DD_HH_MM_SS is parsed as a UInt32, the same type Encode and
                        // Decode use for its second count.
                        return XmlConvert.ToUInt32(valueInXml);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return XmlConvert.ToUInt64(valueInXml);

                    case ValueDataType.S16:
                        return XmlConvert.ToInt16(valueInXml);

                    case ValueDataType.S32:
                        return XmlConvert.ToInt32(valueInXml);

                    case ValueDataType.S64:
                        return XmlConvert.ToInt64(valueInXml);

                    case ValueDataType.F32:
                        return XmlConvert.ToSingle(valueInXml);

                    case ValueDataType.F64:
                        return XmlConvert.ToDouble(valueInXml);

                    case ValueDataType.U32IPV4:
                        // IPv4, array and text tags all return the string after
                        // ReinsetIllegalXMLChars, the counterpart of StripIllegalXMLChars in
                        // EncodeXML.
                        return valueInXml.ReinsetIllegalXMLChars();

                    case ValueDataType.Array6B:
                    case ValueDataType.Array10B:
                    case ValueDataType.Array12B:
                    case ValueDataType.Array64B:
                    case ValueDataType.Array128B:
                    case ValueDataType.Array136B:
                    case ValueDataType.Array250B:
                        return valueInXml.ReinsetIllegalXMLChars();


                    default:
                        if (ValueDescriptionFunc.IsText(type))
                        {
                            return valueInXml.ReinsetIllegalXMLChars();
                        }
                        else
                            throw new System.NotImplementedException("DataType '" + type.ToString() + "' not recognized.");
                }
            }
            catch (Exception ex)
            {
                // The raw XML text is added to the message, so a parse failure shows the exact
                // input.
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), "DecodeXML()", "dataType = " + type.ToString() + " Value is = " + valueInXml));
            }
        }

        /// <summary>
        /// Applies a byte order to an encoded or raw buffer. Normal returns the same array object,
        /// and SwapAll returns the result of DataUnionTools.Reverse. Encode applies it after
        /// building the bytes, and Decode applies it before reading them, so both directions use
        /// the same layout step. Any other layout throws NotSupportedException, which is wrapped.
        /// </summary>
        private static byte[] DoLayout(this byte[] bytes, LayoutType layout = LayoutType.Normal)
        {
            try
            {
                switch (layout)
                {
                    case LayoutType.Normal:
                        return bytes; // normal as stored in bytearray

                    case LayoutType.SwapAll:
                        return DataUnionTools.Reverse(bytes); // stored as swapall in bytearray

                    default:
                        throw new NotSupportedException(layout.ToString() + " is not supported");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(DoLayout), "layout = " + layout.ToString()));
            }
        }

        /// <summary>
        /// Version: 20190801
        /// If this fails then probably correction previously needed to be done 
        /// see: CorrectTypeIfNotTheSame
        /// However It has been noted that in these wrong type of conditions
        ///  no messageboxes appear. This is the follow:
        ///  connection of problems are :
        ///  Flow setting needs to be reapplies 
        ///  Units and or GEO Param needs to be reapplied
        ///  Announce xml produces an error
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static byte[] Encode(this object value, ValueDataType dataType, GetEmailCharacterSetToUse emailCharacterSet)
        {
            // Builds the raw byte image of a value for its tag, using BitConverter in the
            // machine's byte order. Most numeric tags first pass the value through
            // CorrectTypeIfNotTheSame; the tags that skip that step require the value to already
            // be boxed as the exact type shown.
            try
            {
                // Null is rejected first because every branch below either unboxes value or calls
                // ToString on it.
                if (value == null)
                {
                    throw new Exception("Value is null");
                }
                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // If the boxed type is not Byte, the value is converted through its text
                        // with a logged warning. For example, an Int32 5 becomes byte 5.
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Byte));
                        // The byte is widened to short, so a one-byte tag encodes to two bytes. On
                        // a little-endian machine, 200 becomes {200, 0}; Decode then reads only
                        // the first byte.
                        return BitConverter.GetBytes((short)(Byte)value);

                    case ValueDataType.S8:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(SByte));
                        // Widening an SByte to short extends the sign. For example, -1 becomes
                        // 0xFFFF, giving {0xFF, 0xFF}; Decode's first-byte read turns this back
                        // into -1.
                        return BitConverter.GetBytes((short)(SByte)value);

                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                        // These tags skip type correction, so the value must already be a boxed
                        // UInt16. Any other boxed type makes the unboxing cast throw
                        // InvalidCastException.
                        return BitConverter.GetBytes((UInt16)value);

                    case ValueDataType.U32TIME_Y1970:
                        if (value is DateTime)
                        {
                            // A DateTime becomes seconds since 1970 counted in local time. A
                            // UInt32 is taken as an already computed second count, and any other
                            // boxed type fails the unbox.
                            return BitConverter.GetBytes(((System.DateTime)value).ConvertTimeTo1970Sec(TimeType.Local));
                        }
                        else
                        {
                            return BitConverter.GetBytes((UInt32)value);
                        }

                    case ValueDataType.U32TIME_Y1970_UTC:
                        if (value is DateTime)
                        {
                            // The _UTC tag counts the seconds with TimeType.UTC. On decoding,
                            // Decode reads them as UTC and then shifts the result to local time.
                            return BitConverter.GetBytes(((System.DateTime)value).ConvertTimeTo1970Sec(TimeType.UTC));
                        }
                        else
                        {
                            return BitConverter.GetBytes((UInt32)value);
                        }

                    case ValueDataType.U32TIME_Y2000:
                        if (value is DateTime)
                        {
                            return BitConverter.GetBytes(((System.DateTime)value).ConvertTimeTo2000Sec(TimeType.Local));
                        }
                        else
                        {
                            return BitConverter.GetBytes((UInt32)value);
                        }

                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                        // The value must be a UInt32. It passes through ToMidnightSecOffsetUTC
                        // before being written, and Decode reverses it with
                        // FromMidnightSecOffsetUTC.
                        return BitConverter.GetBytes(TimeConvertClass.ToMidnightSecOffsetUTC((UInt32)value));

                    case ValueDataType.U24DateHH_MM_SS:
                        // The UInt32 is turned into a TimeSpan, and its parts are written as three
                        // bytes: seconds, minutes, hours. TimeSpan.Hours only holds 0–23, so whole
                        // days are not stored. Decode rebuilds hours*3600 + minutes*60 + seconds.
                        var timespan = TimeConvertClass.ConvertTimeSpan((UInt32)value);
                        return new byte[] { (byte)timespan.Seconds, (byte)timespan.Minutes, (byte)timespan.Hours };

                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                        // The UInt32 is read as seconds since 1970, turned into a local DateTime,
                        // and written as six bytes: second, minute, hour, day, month, and year
                        // minus 2000. For example, 2019 is stored as 19, and Decode adds 2000
                        // back.
                        var date1970 = TimeConvertClass.Convert1970SecToTime((UInt32)value, TimeType.Local);
                        return new byte[] { (byte)date1970.Second, (byte)date1970.Minute, (byte)date1970.Hour, (byte)date1970.Day, (byte)date1970.Month, (byte)(date1970.Year - 2000) };

                    case ValueDataType.U24:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(UInt32));
                        // Only three bytes of the UInt32 are kept. Decode rebuilds the number from
                        // the first three bytes with a zero fourth byte, so only values up to
                        // 16,777,215 survive a round trip.
                        return BitConverter.GetBytes((UInt32)value).Remove((long)3);

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32DORDEREX_SN:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(UInt32));
                        // The B32, U32 and U32DORDEREX_SN tags share one four-byte encoding after
                        // being corrected to UInt32.
                        return BitConverter.GetBytes((UInt32)value);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(UInt64));
                        return BitConverter.GetBytes((UInt64)value);

                    case ValueDataType.S16:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int16));
                        return BitConverter.GetBytes((Int16)value);

                    case ValueDataType.S32:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int32));
                        return BitConverter.GetBytes((Int32)value);

                    case ValueDataType.S64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int64));
                        return BitConverter.GetBytes((Int64)value);

                    case ValueDataType.F32:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Single));
                        return BitConverter.GetBytes((Single)value);

                    case ValueDataType.F64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Double));
                        return BitConverter.GetBytes((Double)value);

                    case ValueDataType.U32IPV4:
                        // The IPv4 tag is encoded from the value's string form by U32_IP_Encoder,
                        // so a boxed string or any object whose ToString gives dotted text works.
                        return U32_IP_Encoder.Encode(value.ToString());

                    case ValueDataType.Array6B:
                    case ValueDataType.Array10B:
                    case ValueDataType.Array12B:
                    case ValueDataType.Array64B:
                    case ValueDataType.Array128B:
                    case ValueDataType.Array136B:
                    case ValueDataType.Array250B:
                        // The tag's byte length is passed as the target size. For example,
                        // Array12B passes 12 (WLength 6 × 2).
                        return ByteArrayEncoder.Encode(value.ToString(), dataType.Length());

                    default:
                        // Text tags are sent to an encoder by checking predicates in a fixed
                        // order: email, SMS, Windows-1252, recipient, quoted-printable, then
                        // plain. The first predicate that matches wins, so changing the order
                        // changes which encoder handles a tag that matches more than one.
                        if (dataType.IsText())
                        {
                            if (dataType.IsEmailText())
                            {
                                // The email character set delegate is called when encoding
                                // happens, not stored. If no delegate was given, an empty string
                                // is passed as the character set.
                                return StringEncoderEmail.Encode(value.ToString(), dataType.Length(), emailCharacterSet == null ? "" : emailCharacterSet());
                            }
                            else
                            if (dataType.IsSMSText())
                            {
                                return StringEncoderUnicode.Encode(value.ToString(), dataType.Length());
                            }
                            else
                            if (dataType.IsWindows1252Text())
                            {
                                return StringEncoder_W1252.Encode(value.ToString(), dataType.Length());
                            }
                            else
                            if (dataType.IsWindows1252TextRecipient())
                            {
                                // Recipient text is cleaned before encoding. It is trimmed, double
                                // quotes are removed, semicolons become commas, it is trimmed
                                // again, and then it is wrapped in quotes if anything is left. For
                                // example, ` a@x; b@y ` becomes `"a@x, b@y"`, and Decode turns it
                                // back into `a@x; b@y`.
                                var str = value.ToString().Trim();

                                if (!string.IsNullOrEmpty(str))
                                {
                                    if (str.Contains("\""))
                                    {
                                        str = str.Replace("\"", "");
                                    }
                                    if (str.Contains(";"))
                                    {
                                        str = str.Replace(";", ",");
                                    }
                                    // Removing quotes can leave spaces at the edges (for example,
                                    // `" a"` becomes ` a`), so the second trim is needed before
                                    // the empty check and the quoting.
                                    str = str.Trim(); // need to be retrimmed
                                    if (!string.IsNullOrEmpty(str))
                                    {
                                        str = "\"" + str + "\"";
                                    }
                                }

                                // Text that is empty or only spaces reaches the encoder unquoted,
                                // as an empty string.
                                return StringEncoder_W1252.Encode(str, dataType.Length());
                            }
                            else
                            if (dataType.IsEmailQuotedPrintableText())
                            {
                                return StringEncoderEmail_Q_Types.Encode(value.ToString(), dataType.Length(), emailCharacterSet == null ? "" : emailCharacterSet());
                            }
                            else
                            {
                                // Text tags that match none of the predicates above use the plain
                                // StringEncoder with the tag's byte length.
                                return StringEncoder.Encode(value.ToString(), dataType.Length());
                            }
                        }
                        else
                            throw new System.NotImplementedException("DataType '" + dataType.ToString() + "' not recognized.");
                }
            }
            catch (Exception ex)
            {
                // Each failure, including the null check and a failed correction, is wrapped with
                // the tag name.
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(Encode), "dataType = " + dataType.ToString()));
            }
        }

        /// <summary>
        /// Version: 20190808
        /// Made by to try and provide a way back to old xmls
        /// Main function is to detect if coresponding value stored correctly
        /// If fail then throw
        /// If fail corrected then just give a warning, so user can decide to apply a new xml file when ready 
        /// E.g Flow setting not applied will give this warning
        /// But consider that the other stuff is done through startup anyway , so maybe not necesarry to apply at those ideis
        /// Just a warning at startup
        /// </summary>
        /// <param name="value"></param>
        /// <param name="correctTypeTag"></param>
        /// <param name="typeUsedForCast"></param>
        /// <returns></returns>
        static object CorrectTypeIfNotTheSame(object value, ValueDataType correctTypeTag, Type typeUsedForCast)
        {
            // Returns the value unchanged when its boxed type is exactly the cast type. Otherwise
            // it reformats the value as text and parses it with ToValue for the tag, so that the
            // unboxing cast in Encode succeeds.
            try
            {
                // Only an exact match counts. An Int32 given for a U32 tag is not widened and goes
                // through the correction path.
                if (value.GetType() == typeUsedForCast)
                {
                    return value;
                }
                else
                {
                    // A mismatch is logged as a warning and is not treated as an error. For
                    // example, an Int32 300 for U32 becomes "300", which ToValue parses to 300u. A
                    // negative value for U32 makes Convert.ToUInt32 throw OverflowException, which
                    // is rewrapped below.
                    ProgramLogCSVFileClass.AddFuncLog(false, typeof(DeviceValueEncoder).ToString(), "CorrectTypeIfNotTheSame()", "Warning! correction was needed. Is this a older setting else not okay? " + MakeCorrectTypeValueInfoText(value, correctTypeTag, typeUsedForCast));
                    return value.ToString().ToValue(correctTypeTag);
                }
            }
            catch (Exception ex)
            {
                // The info text is built again here so that the rethrown message names the value,
                // its original type and the target tag.
                var str = MakeCorrectTypeValueInfoText(value, correctTypeTag, typeUsedForCast);
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(CorrectTypeIfNotTheSame), str));
            }
        }

        /// <summary>
        /// Builds a short diagnostic string and never throws, because any failure only appends a
        /// marker. For example, an Int32 5 headed for U8 gives ` Value="5" From Type="System.Int32"
        /// To Type="U8"`. Note that "To Type" shows the tag, not typeUsedForCast.
        /// </summary>
        static string MakeCorrectTypeValueInfoText(object value, ValueDataType correctTypeTag, Type typeUsedForCast)
        {
            var str = "";
            try
            {
                if (value == null)
                {
                    // Null gets its own message, because GetType cannot be called on it.
                    str += " Value= IS NULL and not possible to correct!";
                }
                else
                {
                    str += " Value=\"" + value.ToString() + "\"";
                    str += " From Type=\"" + value.GetType()?.ToString() + "\"";
                }
                str += " To Type=\"" + correctTypeTag.ToString() + "\"";
            }
            catch
            {
                str += " [Fail to get info ?] ";
            }
            return str;
        }

        /// <summary>
        /// Encodes data according to its value, dataType and dataLayout
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <param name="layout"></param>
        /// <returns></returns>
        public static byte[] Encode(this object value, ValueDataType dataType, LayoutType layout, GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                // The value is encoded first, and the layout is applied to the finished bytes.
                // Decode applies the layout before reading, which keeps the two orders symmetric.
                var bytes = Encode(value, dataType, emailCharacterSet);
                if (bytes == null)
                {
                    // A null result is returned without calling DoLayout.
                    return bytes;
                }
                else
                {
                    return bytes.DoLayout(layout);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(Encode), "dataType = " + dataType.ToString()));
            }
        }
        /// <summary>
        /// Version: 150102
        /// Decodes data according to type and layout
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static object Decode(this byte[] value, ValueDataType dataType, GetEmailCharacterSetToUse emailCharacterSet)
        {
            // res is assigned in every branch that does not throw, so the return after the try
            // always has a value.
            object res;
            try
            {
                // Null and empty arrays are rejected because every branch reads from index 0. An
                // array that is non-empty but too short still throws from BitConverter or from
                // indexing, and the catch wraps that error.
                if (value == null)
                {
                    throw new Exception("Value is null");
                }
                else
                if (value.Count() == 0)
                {
                    throw new Exception("Value Has no values in array");
                }

                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // Only the first byte is used, so the second byte that Encode writes for
                        // one-byte tags is ignored.
                        res = value.First();
                        break;
                    case ValueDataType.S8:
                        // The byte is reinterpreted as signed. In an unchecked context, 0xFF gives
                        // -1.
                        res = (SByte)value.First();
                        break;
                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                        res = BitConverter.ToUInt16(value, 0);
                        break;
                    case ValueDataType.U32TIME_Y1970:
                        // The four bytes are read as seconds since 1970 and turned into a local
                        // time, matching the TimeType.Local that Encode uses.
                        res = BitConverter.ToUInt32(value, 0).Convert1970SecToTime(TimeType.Local);
                        break;

                    case ValueDataType.U32TIME_Y1970_UTC:
                        // The _UTC seconds are read as UTC and then shifted with ToLocalTime, so
                        // callers get local clock time for both 1970 tags.
                        res = BitConverter.ToUInt32(value, 0).Convert1970SecToTime(TimeType.UTC).ToLocalTime();
                        break;

                    case ValueDataType.U32TIME_Y2000:
                        res = BitConverter.ToUInt32(value, 0).Convert2000SecToTime();
                        break;
                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                        // FromMidnightSecOffsetUTC reverses the ToMidnightSecOffsetUTC step in
                        // Encode.
                        res = BitConverter.ToUInt32(value, 0).FromMidnightSecOffsetUTC();
                        break;
                    case ValueDataType.U24DateHH_MM_SS:
                        // Bytes {seconds, minutes, hours} are weighted back into a second count.
                        // For example, {5, 2, 1} gives 3600 + 120 + 5 = 3725.
                        res = ((((UInt32)value[2]) * 3600) + (((UInt32)value[1]) * 60) + ((UInt32)value[0]));
                        break;
                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                        // Year = byte 5 + 2000 and the remaining bytes give month down to second;
                        // the DateTime is converted to seconds since 1970 in local time. A field
                        // out of range, such as month 0, throws ArgumentOutOfRangeException from
                        // the DateTime constructor.
                        res = (new DateTime(value[5] + 2000, value[4], value[3], value[2], value[1], value[0]).ConvertTimeTo1970Sec(TimeType.Local));
                        break;
                    case ValueDataType.U24:
                        // A zero fourth byte is appended so that BitConverter has four bytes to
                        // read. On a little-endian machine, {0x01, 0x02, 0x03} gives 0x030201,
                        // which is 197121.
                        res = BitConverter.ToUInt32(new byte[] { value[0], value[1], value[2], 0 }, 0);
                        break;
                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32DORDEREX_SN:
                        res = (BitConverter.ToUInt32(value, 0));
                        break;
                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        res = (BitConverter.ToUInt64(value, 0));
                        break;
                    case ValueDataType.S16:
                        res = (BitConverter.ToInt16(value, 0));
                        break;
                    case ValueDataType.S32:
                        res = (BitConverter.ToInt32(value, 0));
                        break;
                    case ValueDataType.S64:
                        res = (BitConverter.ToInt64(value, 0));
                        break;
                    case ValueDataType.F32:
                        res = (BitConverter.ToSingle(value, 0));
                        break;
                    case ValueDataType.F64:
                        res = (BitConverter.ToDouble(value, 0));
                        break;

                    case ValueDataType.Array6B:
                    case ValueDataType.Array10B:
                    case ValueDataType.Array12B:
                    case ValueDataType.Array64B:
                    case ValueDataType.Array128B:
                    case ValueDataType.Array136B:
                    case ValueDataType.Array250B:
                        // Array tags are decoded with their byte length, the same size Encode
                        // passes.
                        res = (ByteArrayEncoder.Decode(value, dataType.Length()));
                        break;

                    case ValueDataType.U32IPV4:
                        // U32_IP_Encoder.Decode is the counterpart of the string encoding used in
                        // Encode.
                        res = (U32_IP_Encoder.Decode(value));
                        break;

                    default:
                        if (dataType.IsText())
                        {
                            if (dataType.IsEmailText())
                            {
                                // Email text uses the same character set delegate rule as Encode:
                                // it is called now, and an empty string is used when no delegate
                                // was given.
                                res = (StringEncoderEmail.Decode(value, dataType.Length(), emailCharacterSet == null ? "" : emailCharacterSet()));
                            }
                            else
                            if (dataType.IsSMSText())
                            {
                                res = (StringEncoderUnicode.Decode(value, dataType.Length()));
                            }
                            else
                            if (dataType.IsWindows1252Text())
                            {
                                res = (StringEncoder_W1252.Decode(value, dataType.Length()));
                            }
                            else
                            if (dataType.IsWindows1252TextRecipient())
                            {
                                // Recipient text is decoded as Windows-1252, and then quotes and
                                // angle brackets are removed and commas become semicolons. This
                                // reverses the semicolon-to-comma change and the quoting that
                                // Encode adds.
                                var str = StringEncoder_W1252.Decode(value, dataType.Length());
                                if (!string.IsNullOrEmpty(str))
                                {
                                    if (str.Contains("\""))
                                    {
                                        str = str.Replace("\"", "");
                                    }
                                    if (str.Contains("<"))
                                    {
                                        str = str.Replace("<", "");
                                    }
                                    if (str.Contains(">"))
                                    {
                                        str = str.Replace(">", "");
                                    }
                                    if (str.Contains(","))
                                    {
                                        str = str.Replace(",", ";");
                                    }
                                }
                                res = (str);
                            }
                            else
                            if (dataType.IsEmailQuotedPrintableText())
                            {
                                res = (StringEncoderEmail_Q_Types.Decode(value, dataType.Length(), emailCharacterSet == null ? "" : emailCharacterSet()));
                            }
                            else
                            {
                                // For plain text, an array longer than the tag's byte length
                                // throws. A shorter array is decoded using its own full length.
                                // For example, STR16 accepts up to 16 bytes, and a 20-byte array
                                // throws.
                                var length = dataType.Length();
                                if (value.Length > length) // here so we don't crash ... 
                                {
                                    throw new Exception(string.Format("Size of text is {0} and more than max {1}", value.Length, length));
                                }
                                res = (StringEncoder.Decode(value, value.Length));
                            }
                        }
                        else
                        {
                            throw new System.NotImplementedException("DataType '" + dataType.ToString() + "' not recognized.");
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(Decode), "dataType = " + dataType.ToString()));
            }
            return res;
        }

        /// <summary>
        /// Version 150102
        /// Decodes data according to type and layout
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <param name="layout"></param>
        /// <returns></returns>
        public static object Decode(this byte[] value, ValueDataType dataType, LayoutType layout, GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                // The layout is applied before decoding, the reverse of Encode, where it comes
                // after the bytes are built.
                value = value.DoLayout(layout);
                return Decode(value, dataType, emailCharacterSet);
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(Encode), "dataType = " + dataType.ToString()));
            }
        }

        /// <summary>
        /// Parses a string into the boxed type Encode expects for the tag. Both callers and
        /// CorrectTypeIfNotTheSame use it. The Convert methods read numbers and dates with the
        /// current culture, unlike the culture-independent XmlConvert used by the XML methods.
        /// </summary>
        public static object ToValue(this string value, ValueDataType dataType)
        {
            try
            {
                if (value == null)
                {
                    throw new Exception("Value is null");
                }

                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // The result is a boxed byte, the exact type the B8/U8 branch of Encode
                        // checks for.
                        return (byte)Convert.ToUInt16(value); // must be uint16, beacausetext could have non-utf8 charecter that can give overflow

                    case ValueDataType.S8:
                        return (sbyte)Convert.ToInt16(value);  // must be int16, beacausetext could have non-utf8 charecter that can give overflow   

                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                        return Convert.ToUInt16(value);

                    case ValueDataType.U32TIME_Y2000:
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                        // The date is parsed with Convert.ToDateTime, its ticks are kept, and its
                        // Kind is forced to Local. Encode then converts it to seconds with local
                        // time for Y1970 and Y2000, and with UTC for Y1970_UTC.
                        return new DateTime(Convert.ToDateTime(value).Ticks, DateTimeKind.Local);

                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U24:
                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                    case ValueDataType.U32DORDEREX_SN:
                        // These tags are parsed as a plain UInt32 second count or number, the type
                        // Encode unboxes them as.
                        return Convert.ToUInt32(value);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return Convert.ToUInt64(value);

                    case ValueDataType.S16:
                        return Convert.ToInt16(value);

                    case ValueDataType.S32:
                        return Convert.ToInt32(value);

                    case ValueDataType.S64:
                        return Convert.ToInt64(value);

                    case ValueDataType.F32:
                        return Convert.ToSingle(value);

                    case ValueDataType.F64:
                        return Convert.ToDouble(value);

                    // Array12B and U32IPV4 fall into the default branch. They come back as the
                    // input string only if IsText accepts them; otherwise NotImplementedException
                    // is thrown.
                    case ValueDataType.Array12B: // used while insert else unknown ip format error appear 
                    case ValueDataType.U32IPV4:
                    default:
                        // Every text kind returns the input string unchanged, so nothing about the
                        // text is checked or reshaped here. Each kind has its own branch, but all
                        // the branches give the same result.
                        if (dataType.IsText())
                        {
                            if (dataType.IsEmailText())
                            {
                                return value;
                            }
                            else
                            if (dataType.IsSMSText())
                            {
                                return value;
                            }
                            else
                            if (dataType.IsWindows1252Text())
                            {
                                return value;
                            }
                            else
                            if (dataType.IsWindows1252TextRecipient())
                            {
                                return value;
                            }
                            else
                            if (dataType.IsEmailQuotedPrintableText())
                            {
                                return value;
                            }
                            else
                            {
                                return value;
                            }
                        }
                        else
                            throw new System.NotImplementedException("DataType '" + dataType.ToString() + "' not recognized.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), "ToValue()", "dataType = " + dataType.ToString()));
            }
        }

        /// <summary>
        /// Quants in bytes
        /// </summary>
        /// <param name="DataType"></param>
        /// <returns></returns>
        public static int Length(this ValueDataType DataType)
        {
            // Byte size of a tag. The one-, three- and six-byte tags are listed because they are
            // not whole words; every other tag uses WLength × 2. For example, U32 is 2 words, so 4
            // bytes, and STR240 is 240 words, so 480 bytes.
            try
            {
                switch (DataType)
                {
                    case ValueDataType._Empty:
                        return 0;

                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:
                    case ValueDataType.Bool:
                        return 1 * 1;

                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U24:
                        return 1 * 3;

                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                        return 1 * 6;

                    default:
                        // Tags that WLength does not know make it throw, so Length fails for them
                        // as well, with the error wrapped twice.
                        return DataType.WLength() * 2;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(Length)));
            }
        }



        /// <summary>
        /// Quants in words
        /// </summary>
        /// <param name="DataType"></param>
        /// <returns></returns>
        public static int WLength(this ValueDataType DataType)
        {
            // Size of a tag in 16-bit words, with odd byte sizes rounded up. U8 takes 1 word, U24
            // takes 2 words (Length still reports 3 bytes), and U48 takes 3 words. A tag not
            // listed throws, and the catch wraps it.
            try
            {
                switch (DataType)
                {
                    case ValueDataType._Empty:
                        return 0;

                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:
                    case ValueDataType.Bool:
                    case ValueDataType.U16:
                    case ValueDataType.U16DORDEREX_SN:
                    case ValueDataType.B16:
                    case ValueDataType.S16:
                    case ValueDataType.U16TEXTID:
                    case ValueDataType.U16UNIT:
                    case ValueDataType.U16UNITGROUP:
                        return 1 * 1;

                    case ValueDataType.U48DateYY_MM_DD_HH_MM_SS:
                        return 1 * 3;

                    case ValueDataType.U24DateHH_MM_SS:
                    case ValueDataType.U24:
                        return 1 * 2;

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.S32:
                    case ValueDataType.F32:
                    case ValueDataType.U32TIME_Y2000:
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                    case ValueDataType.U32TIMESPAN_MIDNIGHT_UTC:
                    case ValueDataType.U32DORDEREX_SN:
                    case ValueDataType.U32IPV4:
                        return 2 * 1;

                    // Both time text tags take 6 words, which Length reports as 12 bytes.
                    case ValueDataType.TIME_ymdhms:
                    case ValueDataType.TIME_ASCII_12B:
                        return 3 * 2;

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                    case ValueDataType.S64:
                    case ValueDataType.F64:
                        return 4 * 1;

                    // Array word counts are half the byte count in the tag name. For example,
                    // Array250B takes 125 words, so Length gives 250.
                    case ValueDataType.Array6B:
                        return 3 * 1;

                    case ValueDataType.Array10B:
                        return 5 * 1;

                    case ValueDataType.Array12B:
                        return 6 * 1;

                    case ValueDataType.Array64B:
                        return 32 * 1;

                    case ValueDataType.Array128B:
                        return 64 * 1;
                    case ValueDataType.Array136B:
                        return 68 * 1;
                    case ValueDataType.Array250B:
                        return 125 * 1;

                    // For most string families, the word count is half the number in the tag name.
                    // For example, STR16 takes 8 words, so Length gives 16 bytes.
                    case ValueDataType.STR6E:
                    case ValueDataType.STR6S:
                    case ValueDataType.STR6Q:
                    case ValueDataType.STR6W1252:
                    case ValueDataType.STR6:
                        return 3 * 1;

                    case ValueDataType.STR8E:
                    case ValueDataType.STR8S:
                    case ValueDataType.STR8Q:
                    case ValueDataType.STR8W1252:
                    case ValueDataType.STR8:
                        return 4 * 1;

                    case ValueDataType.STR10E:
                    case ValueDataType.STR10S:
                    case ValueDataType.STR10Q:
                    case ValueDataType.STR10W1252:
                    case ValueDataType.STR10:
                        return 5 * 1;

                    case ValueDataType.STR16E:
                    case ValueDataType.STR16S:
                    case ValueDataType.STR16Q:
                    case ValueDataType.STR16W1252:
                    case ValueDataType.STR16:
                        return 8 * 1;

                    case ValueDataType.STR18E:
                    case ValueDataType.STR18S:
                    case ValueDataType.STR18Q:
                    case ValueDataType.STR18W1252:
                    case ValueDataType.STR18:
                        return 9 * 1;

                    case ValueDataType.STR20E:
                    case ValueDataType.STR20S:
                    case ValueDataType.STR20Q:
                    case ValueDataType.STR20W1252:
                    case ValueDataType.STR20:
                        return 10 * 1;
                    case ValueDataType.STR22E:
                    case ValueDataType.STR22S:
                    case ValueDataType.STR22Q:
                    case ValueDataType.STR22W1252:
                    case ValueDataType.STR22:
                        return 11 * 1;

                    case ValueDataType.STR30E:
                    case ValueDataType.STR30S:
                    case ValueDataType.STR30Q:
                    case ValueDataType.STR30W1252:
                    case ValueDataType.STR30:
                        return 15 * 1;

                    case ValueDataType.STR32E:
                    case ValueDataType.STR32S:
                    case ValueDataType.STR32Q:
                    case ValueDataType.STR32W1252:
                    case ValueDataType.STR32:
                        return 16 * 1;

                    case ValueDataType.STR34E:
                    case ValueDataType.STR34S:
                    case ValueDataType.STR34Q:
                    case ValueDataType.STR34W1252:
                    case ValueDataType.STR34:
                        return 17 * 1;

                    case ValueDataType.STR64E:
                    case ValueDataType.STR64S:
                    case ValueDataType.STR64Q:
                    case ValueDataType.STR64W1252:
                    case ValueDataType.STR64:
                        return 32 * 1;

                    case ValueDataType.STR100E:
                    case ValueDataType.STR100S:
                    case ValueDataType.STR100Q:
                    case ValueDataType.STR100W1252:
                    case ValueDataType.STR100:
                        return 50 * 1;

                    case ValueDataType.STR128E:
                    case ValueDataType.STR128S:
                    case ValueDataType.STR128Q:
                    case ValueDataType.STR128W1252:
                    case ValueDataType.STR128:
                    // STR128W1252rec, the recipient form, has the same 64-word size as the other
                    // 128 tags.
                    case ValueDataType.STR128W1252rec:
                        return 64 * 1;

                    case ValueDataType.STR160E:
                    case ValueDataType.STR160S:
                    case ValueDataType.STR160Q:
                    case ValueDataType.STR160W1252:
                    case ValueDataType.STR160:
                        return 80 * 1;

                    case ValueDataType.STR240E:
                    case ValueDataType.STR240S:
                    case ValueDataType.STR240Q:
                    case ValueDataType.STR240W1252:
                    case ValueDataType.STR240:
                        // The STR240 family returns 240 words, so Length gives 480 bytes.
                        return 240 * 1;

                    // The three email tags have fixed sizes of 68, 50 and 120 words, which Length
                    // reports as 136, 100 and 240 bytes.
                    case ValueDataType.EMAILSENDERTEXT136:
                        return 68 * 1;

                    case ValueDataType.EMAILSUBJECTTEXT100:
                        return 50 * 1;

                    case ValueDataType.EMAILBODYTEXT240:
                        return 120 * 1;

                    default:
                        throw new System.Exception("No known length for tag = " + DataType.ToString());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(WLength)));
            }
        }


        /// <summary>
        /// Quants in number of characters
        /// </summary>
        /// <param name="DataType"></param>
        /// <returns></returns>
        public static int StringLength(this ValueDataType DataType)
        {
            // Maximum number of characters for a tag. For the listed email tags, it equals the
            // byte length; IPv4 is fixed at 15 characters; SMS tags count two bytes per character,
            // so STR16S gives 16 / 2 = 8; every other tag allows one character per byte.
            try
            {
                switch (DataType)
                {
                    case ValueDataType.STR8E:
                    case ValueDataType.STR32E:
                    case ValueDataType.STR64E:
                    case ValueDataType.EMAILSENDERTEXT136:
                    case ValueDataType.EMAILSUBJECTTEXT100:
                    case ValueDataType.EMAILBODYTEXT240:
                        // These tags return Length directly, before the SMS check in the default
                        // branch is reached.
                        return DataType.Length();

                    case ValueDataType.U32IPV4:
                        return 15; // example: 255.255.255.255

                    default:
                        if (DataType.IsSMSText())
                        {
                            // The division rounds down, but every SMS word count is whole, so
                            // Length is always even and the result is exact.
                            return DataType.Length() / 2;
                        }
                        return DataType.Length();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, typeof(DeviceValueEncoder).ToString(), nameof(StringLength)));
            }
        }
    }
}
