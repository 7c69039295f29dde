using pHixLink.Communication.Result;

namespace pHixLink.Communication
{
    /// <summary>
    /// Reports the result of one communication task item.
    /// </summary>
    public delegate void CommunicationTaskItemResultHandler(CommunicationResultArgs arg);
}
