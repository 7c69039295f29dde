namespace pHixLink.Communication
{
    /// <summary>
    /// A number of characters (bytes) in a message; None, at -1, means no number is set.
    /// </summary>
    public enum CharLength
    {
        None = -1,
        _5char = 5
    }
}
