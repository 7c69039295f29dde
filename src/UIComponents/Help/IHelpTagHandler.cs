namespace pHixLink.UIComponents.Help
{
    /// <summary>
    /// Finds and shows the help page of one screen.
    /// </summary>
    public interface IHelpTagHandler : IShowHelp
    {
    }
}
