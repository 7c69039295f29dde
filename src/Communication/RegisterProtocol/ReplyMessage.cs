namespace pHixLink.Communication.RegisterProtocol
{
    /// <summary>
    /// A reply frame as it was received.
    /// </summary>
    public class ReplyMessage
    {
        public ReplyMessage(byte[] frame)
        {
            Frame = frame;
        }

        public byte[] Frame { get; }
    }
}
