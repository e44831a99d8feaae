using System.ComponentModel;

namespace IxvoMex.Chat.UI
{
    /// <summary>
    /// Chat role
    /// </summary>
    public enum RoleType
    {
        User,
        Assistant,
        System
    }

    /// <summary>
    /// Message type: which of ChatMessage's fields carries the content
    /// </summary>
    public enum MsgType
    {
        Text,
        Image,
        Html,
        Url
    }

    /// <summary>
    /// Base class for view models with change notification
    /// </summary>
    public class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
