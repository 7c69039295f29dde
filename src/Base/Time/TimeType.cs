namespace pHixLink.Base.Time
{
    /// <summary>
    /// Whether seconds are counted in UTC or in local wall-clock time.
    /// </summary>
    public enum TimeType
    {
        UTC,
        Local
    }
}
