using System.Collections.Generic;

namespace IxvoMex.Chat.UI
{
    /// <summary>
    /// One chat entry. Which of the optional text, image, HTML and URL fields are filled depends on
    /// the message type.
    /// </summary>
    public class ChatMessage
    {
        /// <summary>
        /// Chat Role
        /// </summary>
        public RoleType Role { get; set; }

        /// <summary>
        /// Message Type
        /// </summary>
        public MsgType MsgType { get; set; }

        /// <summary>
        /// Content
        /// </summary>
        public string? Content { get; set; }

        /// <summary>
        /// Pictures
        /// </summary>
        public List<string>? ImagePathList { get; set; }

        /// <summary>
        /// HTML
        /// </summary>
        public string? Html { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        public string? Url { get; set; }

        /// <summary>
        /// AI's thinking process
        /// </summary>
        public string? ThinkingContent { get; set; }
    }

    /// <summary>
    /// Describes a file attached to a message.
    /// </summary>
    public class AddonInfo
    {
        /// <summary>
        /// Addon name with suffix
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Addon file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Addon name
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Addon file size
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// Addon details' Info
        /// </summary>
        public string Info { get; set; }

        public string AddonType { get; set; }
        public string Id { get; set; }
    }
}
