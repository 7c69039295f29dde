/*
 * Limits a protocol sets: the largest read and write payloads, counted in 16-bit units, and the
 * shortest message length.
 */
using pHixLink;


namespace pHixLink.Communication
{
    public interface IProtocol
    {
        int MaxReadDataAs16BitSize { get; }
        int MaxWriteDataAs16BitSize { get; }
        CharLength MinimumCharacterInMessage { get; }
    }
}
