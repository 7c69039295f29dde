namespace pHixLink.Base.XML
{
    /// <summary>
    /// Information about an object stored in XML.
    /// </summary>
    public interface IXmlObjectInfo
    {
    }
}
