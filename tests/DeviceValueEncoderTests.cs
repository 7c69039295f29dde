/*
 * Checks the extension methods that turn device values into fixed-size device byte fields and into
 * XML text, and back again, for each ValueDataType and LayoutType. Each test encodes values, then
 * asserts the exact bytes and that decoding gives the value back. A change to one data type's
 * conversion therefore shows up here. The time cases depend on the UTC+05:30 local zone that
 * TestFolders sets before any test runs. Email and quoted text get their character set from a
 * GetEmailCharacterSetToUse callback.
 */
using System;
using System.Text;
using pHixLink.Communication.ValueEncoders;
using pHixLink.Device.Value;
using Xunit;

namespace pHixLink.Tests
{
    /// <summary>
    /// Device values to device bytes and XML text and back, through DeviceValueEncoder.
    /// </summary>
    public class DeviceValueEncoderTests
    {
        [Fact]
        public void Values_go_to_device_bytes_in_both_layouts_and_to_XML_text_and_back()
        {
            // Each value already has the .NET type that its ValueDataType decodes to. Assert.Equal
            // on boxed objects treats a UInt16 and an int of the same number as different, so the
            // round trips require the decoder to return exactly these types.
            var values = new (object Value, ValueDataType Type)[]
            {
                ((UInt16)0x1234, ValueDataType.U16),
                ((UInt32)0x12345678, ValueDataType.U32),
                ((Int16)(-2), ValueDataType.S16),
                (-5000000000L, ValueDataType.S64),
                (1.5f, ValueDataType.F32),
                (-2.25, ValueDataType.F64),
                ("pH 7", ValueDataType.STR16),
                ("pH high", ValueDataType.STR34),
                ("pump@plant.example", ValueDataType.EMAILSENDERTEXT136),
                ("192.168.1.10", ValueDataType.U32IPV4),
                ("0A0B0C0D0E0F", ValueDataType.Array6B),
                (new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Local), ValueDataType.U32TIME_Y1970),
            };
            // Every value makes three round trips: device bytes in the Normal layout, device bytes
            // in the SwapAll layout, and XML text.
            foreach (var (value, type) in values)
            {
                Assert.Equal(value, value.Encode(type, LayoutType.Normal).Decode(type, LayoutType.Normal));
                Assert.Equal(value, value.Encode(type, LayoutType.SwapAll).Decode(type, LayoutType.SwapAll));
                Assert.Equal(value, value.EncodeXML(type).DecodeXML(type));
            }
            // SwapAll puts the high byte of 0x1234 first, giving 12 34. The BitConverter
            // comparison in the ToValue test shows that Normal follows BitConverter's order
            // instead.
            Assert.Equal(new byte[] { 0x12, 0x34 }, ((UInt16)0x1234).Encode(ValueDataType.U16, LayoutType.SwapAll));
            // The Array6B default encodes as six zero bytes, so a blank value fills the whole
            // field rather than giving an empty array.
            Assert.Equal(new byte[6], ValueDataType.Array6B.Default().Encode(ValueDataType.Array6B, LayoutType.Normal));
            // Defaults come back boxed as the type's own .NET type: 0 as int for S32 and 0L as
            // long for S64. Assert.Equal matches them only with a literal of the same type.
            Assert.Equal(0, ValueDataType.S32.Default());
            Assert.Equal(0L, ValueDataType.S64.Default());
            // In XML text, an underscore that starts "_x" is written as _x005F_ and a control
            // character as _x0001_. An escape in the output therefore cannot be confused with
            // input text that already looked like one.
            Assert.Equal("a_x005F_xb_x0001_", "a_xb\u0001".EncodeXML(ValueDataType.STR16));
        }

        [Fact]
        public void Text_kinds_fill_their_field_and_come_back()
        {
            // STR6 keeps only the first six bytes, so "pHix transmitter" is cut to "pHix t", with
            // no terminating zero when the text fills the field.
            var plain = "pHix transmitter".Encode(ValueDataType.STR6, LayoutType.Normal);
            Assert.Equal("pHix t", Encoding.ASCII.GetString(plain));
            // Decoding stops at the first zero byte, so the 'x' after it is ignored and the result
            // is "pH".
            Assert.Equal("pH", new byte[] { (byte)'p', (byte)'H', 0, (byte)'x', 0, 0 }.Decode(ValueDataType.STR6, LayoutType.Normal));

            // STR16S takes 16 bytes but StringLength gives 8, that is two bytes per character.
            // "Alarm ÅÄÖ high" is cut after its eighth character to "Alarm ÅÄ", and the non-ASCII
            // letters survive.
            var sms = "Alarm ÅÄÖ high".Encode(ValueDataType.STR16S, LayoutType.Normal);
            Assert.Equal(16, sms.Length);
            Assert.Equal(8, ValueDataType.STR16S.StringLength());
            Assert.Equal("Alarm ÅÄ", sms.Decode(ValueDataType.STR16S, LayoutType.Normal));

            // In STR8W1252 the euro sign becomes the single Windows-1252 byte 0x80, and the rest
            // of the eight bytes are zero.
            var w1252 = "5 €".Encode(ValueDataType.STR8W1252, LayoutType.Normal);
            Assert.Equal(new byte[] { (byte)'5', (byte)' ', 0x80, 0, 0, 0, 0, 0 }, w1252);
            Assert.Equal("5 €", w1252.Decode(ValueDataType.STR8W1252, LayoutType.Normal));

            // For recipient text, surrounding spaces are dropped and the text is put in quotes
            // with ';' stored as ','. A zero byte follows. Decoding gives back the bare "a;b".
            var recipient = " \"a;b\" ".Encode(ValueDataType.STR128W1252rec, LayoutType.Normal);
            Assert.StartsWith("\"a,b\"\0", Encoding.ASCII.GetString(recipient));
            Assert.Equal("a;b", recipient.Decode(ValueDataType.STR128W1252rec, LayoutType.Normal));

            // Email text uses the character set the callback names. With ISO-8859-1, the ü of
            // "Grüße" is the single byte 0xFC at index 2, and decoding needs the same callback to
            // read it back.
            GetEmailCharacterSetToUse latin1 = () => "iso-8859-1";
            var email = "Grüße".Encode(ValueDataType.STR32E, LayoutType.Normal, latin1);
            Assert.Equal(0xFC, email[2]);
            Assert.Equal("Grüße", email.Decode(ValueDataType.STR32E, LayoutType.Normal, latin1));

            // Q kinds store quoted-printable text in the callback's character set: '=' becomes
            // =3D, and ü becomes its two UTF-8 bytes, =C3=BC.
            var quoted = "a=ü".Encode(ValueDataType.STR16Q, LayoutType.Normal, () => "utf-8");
            Assert.Equal("a=3D=C3=BC", Encoding.ASCII.GetString(quoted).TrimEnd('\0'));
            Assert.Equal("a=ü", quoted.Decode(ValueDataType.STR16Q, LayoutType.Normal, () => "utf-8"));
            // Six bytes cannot hold "a=3D" plus the six-character escape of ü. Only "a=" comes
            // back, so the cut leaves no broken or partial character.
            Assert.Equal("a=", "a=ü=".Encode(ValueDataType.STR6Q, LayoutType.Normal, () => "utf-8").Decode(ValueDataType.STR6Q, LayoutType.Normal, () => "utf-8"));
        }

        [Fact]
        public void Time_types_count_seconds_from_their_own_start()
        {
            // The UTC type counts seconds from 1970-01-01 UTC whatever the local zone. Local 05:30
            // on 2021-01-01 encodes as 1609459200, the UTC count, and decodes to the same local
            // time.
            var newYearUtc = new DateTime(2021, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var unixTime = newYearUtc.ToLocalTime().Encode(ValueDataType.U32TIME_Y1970_UTC, LayoutType.Normal);
            Assert.Equal(1609459200u, BitConverter.ToUInt32(unixTime, 0));
            Assert.Equal(newYearUtc.ToLocalTime(), unixTime.Decode(ValueDataType.U32TIME_Y1970_UTC, LayoutType.Normal));

            // U32TIME_Y1970 counts local wall-clock seconds from local 1970-01-01 with no zone
            // shift, so one day plus one second is 86401.
            var localTime = new DateTime(1970, 1, 2, 0, 0, 1, DateTimeKind.Local);
            Assert.Equal(86401u, BitConverter.ToUInt32(localTime.Encode(ValueDataType.U32TIME_Y1970, LayoutType.Normal), 0));
            // U32TIME_Y2000 counts the same way from 2000-01-01, so the date 30 years later also
            // gives 86401. Its XML text is that plain number.
            Assert.Equal(86401u, BitConverter.ToUInt32(localTime.AddYears(30).Encode(ValueDataType.U32TIME_Y2000, LayoutType.Normal), 0));
            Assert.Equal(localTime.AddYears(30), "86401".DecodeXML(ValueDataType.U32TIME_Y2000));

            // A seconds count is split into seconds, minutes and hours, lowest first: 3725 s is 1
            // h 2 min 5 s, giving 5, 2, 1.
            Assert.Equal(new byte[] { 5, 2, 1 }, ((UInt32)3725).Encode(ValueDataType.U24DateHH_MM_SS, LayoutType.Normal));
            Assert.Equal((UInt32)3725, new byte[] { 5, 2, 1 }.Decode(ValueDataType.U24DateHH_MM_SS, LayoutType.Normal));

            // The bytes are seconds, minutes, hours, day, month, and year less 2000, so the 2024
            // leap day gives 15, 14, 13, 29, 2, 24. The count comes from two dates of unspecified
            // kind, so no zone enters it.
            var leapDay = (UInt32)(new DateTime(2024, 2, 29, 13, 14, 15) - new DateTime(1970, 1, 1)).TotalSeconds;
            Assert.Equal(new byte[] { 15, 14, 13, 29, 2, 24 }, leapDay.Encode(ValueDataType.U48DateYY_MM_DD_HH_MM_SS, LayoutType.Normal));
            Assert.Equal(leapDay, new byte[] { 15, 14, 13, 29, 2, 24 }.Decode(ValueDataType.U48DateYY_MM_DD_HH_MM_SS, LayoutType.Normal));

            // 01:00 local is 19:30 UTC of the day before at UTC+05:30.
            var oneOClock = ((UInt32)3600).Encode(ValueDataType.U32TIMESPAN_MIDNIGHT_UTC, LayoutType.Normal);
            // 19:30 is 70200 seconds. Decoding shifts back by the zone offset to give 3600.
            Assert.Equal((UInt32)(19 * 3600 + 30 * 60), BitConverter.ToUInt32(oneOClock, 0));
            Assert.Equal((UInt32)3600, oneOClock.Decode(ValueDataType.U32TIMESPAN_MIDNIGHT_UTC, LayoutType.Normal));
        }

        [Fact]
        public void IPv4_addresses_are_four_bytes_and_malformed_ones_are_refused()
        {
            // The four bytes follow the dotted order, first number first.
            Assert.Equal(new byte[] { 192, 168, 1, 10 }, "192.168.1.10".Encode(ValueDataType.U32IPV4, LayoutType.Normal));
            // The refused forms are: too few parts, a part above 255, letters, too many parts, and
            // an empty part.
            foreach (var malformed in new[] { "192.168.1", "192.168.1.256", "a.b.c.d", "1.2.3.4.5", "1..2.3" })
            {
                // Assert.Throws matches the exact type, so a plain Exception is required, not a
                // derived one. Its message names the data type and the reason.
                var error = Assert.Throws<Exception>(() => malformed.Encode(ValueDataType.U32IPV4, LayoutType.Normal));
                Assert.Contains("dataType = U32IPV4", error.Message);
                Assert.Contains("is not an IPv4 address", error.Message);
            }
        }

        [Fact]
        public void ToValue_turns_text_into_the_value_of_the_type()
        {
            Assert.Equal((UInt16)500, "500".ToValue(ValueDataType.U16));
            // Numbers out of range wrap instead of failing: 300 for U8 gives 300 − 256 = 44, and
            // 200 for S8 gives 200 − 256 = −56.
            Assert.Equal((byte)44, "300".ToValue(ValueDataType.U8));
            Assert.Equal((sbyte)-56, "200".ToValue(ValueDataType.S8));
            Assert.Equal(-5000000000L, "-5000000000".ToValue(ValueDataType.S64));
            Assert.Equal("Tank 1", "Tank 1".ToValue(ValueDataType.STR16W1252));
            // Text parsed for a time type gives a Local DateTime, even for the UTC type. That
            // matches encoding, which takes local times for this type.
            Assert.Equal(DateTimeKind.Local, ((DateTime)"2024-05-06 07:08:09".ToValue(ValueDataType.U32TIME_Y1970_UTC)).Kind);
            Assert.Throws<Exception>(() => "1.2.3.4".ToValue(ValueDataType.U32IPV4));
            // A value of another type is corrected through its text.
            Assert.Equal(BitConverter.GetBytes((UInt32)7), 7.Encode(ValueDataType.U32, LayoutType.Normal));
        }

        [Fact]
        public void A_null_value_and_a_type_without_length_raise_the_encoders_error_text()
        {
            // A null value is refused with an Exception naming DeviceValueEncoder.Encode, not with
            // a NullReferenceException.
            var error = Assert.Throws<Exception>(() => ((object)null).Encode(ValueDataType.U16, LayoutType.Normal));
            Assert.Contains("DeviceValueEncoder.Encode", error.Message);
            Assert.Contains("Value is null", error.Message);

            error = Assert.Throws<Exception>(() => ((byte[])null).Decode(ValueDataType.U16, LayoutType.Normal));
            Assert.Contains("Value is null", error.Message);

            // Length has no size for _HasNoDataType, so it throws and names the tag in the
            // message.
            error = Assert.Throws<Exception>(() => ValueDataType._HasNoDataType.Length());
            Assert.Contains("No known length for tag = _HasNoDataType", error.Message);
        }
    }
}
