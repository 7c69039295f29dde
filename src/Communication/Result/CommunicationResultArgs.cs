using System;

namespace pHixLink.Communication.Result
{
    /// <summary>
    /// The result of a communication.
    /// </summary>
    public class CommunicationResultArgs : EventArgs
    {
    }
}
