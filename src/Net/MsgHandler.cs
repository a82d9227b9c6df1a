/*
 * A callback type that receives one network message.
 */
namespace Net
{
    public delegate void MsgHandler(Message msg);
}
