namespace pHixLink.Base.XML
{
    /// <summary>
    /// A class that converts itself to and from XML.
    /// </summary>
    public interface IXmlClassConvert
    {
    }
}
