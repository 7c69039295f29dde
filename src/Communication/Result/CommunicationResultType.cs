/*
 * Outcomes reported for one task item or a whole communication task, plus connection loss and
 * cancellation.
 */
namespace pHixLink.Communication.Result
{
    public enum CommunicationResultType
    {
        TaskItemSuccess,
        TaskItemFailure,
        TaskSuccess,
        TaskFailure,
        ConnectionLost,
        Canceled
    }
}
