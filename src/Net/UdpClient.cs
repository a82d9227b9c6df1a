namespace Net
{
    /// <summary>
    /// The in-game link that the program drops when it loses focus or shows the timeout notice
    /// (CloseThreads) and makes again after (CreateThreads). The server here speaks TCP only, so
    /// the link is the TcpClient connection; frames carry the connect token, so the server knows
    /// the player again on the new connection.
    /// </summary>
    public class UdpClient
    {
        private static UdpClient mInstance;

        public static UdpClient GetInstance()
        {
            if (mInstance == null) mInstance = new UdpClient();
            return mInstance;
        }

        public void CreateThreads()
        {
            TcpClient.GetInstance().CreateThreads();
        }

        public void CloseThreads()
        {
            TcpClient.GetInstance().CloseThreads();
        }
    }
}
