namespace pHixLink.Communication
{
    /// <summary>
    /// The kind of link to the device.
    /// </summary>
    public enum CommunicationScheme
    {
        None,
        Serial
    }
}
