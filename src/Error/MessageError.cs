/*
 * A lazily created shared instance whose ShowError broadcasts the given error string, with the
 * instance as sender, as the content of a refresh_error notification.
 */
namespace Error
{
    using UnityEngine;

    public class MessageError
    {
        private static MessageError m_Error;

        public static MessageError GetInstance()
        {
            if (m_Error == null)
            {
                m_Error = new MessageError();
            }
            return m_Error;
        }

        public void ShowError(string error)
        {
            Notification notification;

            notification = new Notification(EnumMessage.refresh_error.ToString(),this,error);
            notification.Send(true, true, null);
        }
    }
}
