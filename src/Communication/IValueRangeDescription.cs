/*
 * Maps a value spread over several objects to addresses. Given the start address, GetAddress finds
 * the address for an object offset, while IsInObject and ObjectOffsetByAdr go the other way. The
 * snapshot methods mirror those on IValueComDescription.
 */
using System;
using System.Linq;


namespace pHixLink.Communication
{
    public interface IValueRangeDescription :IComparable<IValueRangeDescription>
    {
        int ObjectTotal { get; set; }
        int ObjectOffset { get; set; }
		bool ObjectNoSingleRW { get; set; }

        int GetAddress(int StartAddress, int offset);
        bool IsInObject(int StartAddress, int Adr);
        bool IsMoreThanOnObject();
        int ObjectOffsetByAdr(int StartAddress, int Adr);

        void Restore(IValueRangeDescription from);
        IValueRangeDescription Clone();
        IValueRangeDescription Copy();
        IValueRangeDescription Copy(IValueRangeDescription to);
    }
}
