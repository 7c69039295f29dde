namespace pHixLink.Communication.RegisterProtocol
{
    /// <summary>
    /// A request frame and the size of the reply it expects.
    /// </summary>
    public class RequestMessage
    {
        public RequestMessage(byte[] frame, int expectedReplySize)
        {
            Frame = frame;
            ExpectedReplySize = expectedReplySize;
        }

        public byte[] Frame { get; }

        public int ExpectedReplySize { get; }
    }
}
