namespace pHixLink.Base.XML
{
    /// <summary>
    /// Content information stored in XML.
    /// </summary>
    public interface IContentInfoXml
    {
    }
}
