/*
 * Describes how one device value travels over the link: data type, byte layout, whether it can be
 * read or written, and its size in two units (Length and WLength), with or without attached min
 * and max values. A value may span several objects through its Range, and GetAsSingleObject picks
 * out one of them by offset. Clone, Copy and Restore let callers keep a snapshot of the
 * description and roll back to it.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using pHixLink.Device.Value;
using pHixLink.Communication.ValueEncoders;

namespace pHixLink.Communication
{
    public interface IValueComDescription :IComparable<IValueComDescription>
    {      
        bool IsVirtualValue { get; }
        bool IsReadSupported();
        bool IsWriteSupported();
        ValueDataType DataType { get; set; }
        LayoutType DataLayout { get; set; }
        bool IsTxt();
        bool HasMinMax { get; set; }
        IValueComDescription GetMin();
        IValueComDescription GetMax();

        int Length();
        int LengthWithMinMax();

        int WLength();
        int WLengthWithMinMax();

        IValueRangeDescription Range { get; set;}
        bool IsMoreThanOneObject();
		bool ContainObjectNo(int objectNo);
		IValueComDescription GetAsSingleObject(int offset);

        ISpecialWriteSetupClass SpecialWriteSetup { get; set; }

        void Restore(IValueComDescription from);
        IValueComDescription Clone();
        IValueComDescription Copy();
        IValueComDescription Copy(IValueComDescription to);
    }
}
