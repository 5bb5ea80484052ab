namespace PInvoke
{
    /// <summary>
    /// The callback the native side calls with a message's type and XML text (PInvokeChannel.Receive).
    /// </summary>
    public delegate bool PInvokeChannelDelegate(string type, string message);
}
