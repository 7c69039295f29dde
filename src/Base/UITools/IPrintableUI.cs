namespace pHixLink.Base.UITools
{
    /// <summary>
    /// A user interface part that can be printed.
    /// </summary>
    public interface IPrintableUI
    {
    }
}
