namespace pHixLink.Communication.Serial
{
    /// <summary>
    /// What a search on a COM port found.
    /// </summary>
    public class ComPortReturn
    {
    }
}
