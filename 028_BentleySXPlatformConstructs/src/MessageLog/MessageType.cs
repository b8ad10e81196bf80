/*
 * Two message entries for a message log. Both expose text, optional details, a type, and a
 * timestamp filled in later through AddTimeStamp. MessageItem never carries an action, so its Hint
 * and Action are null and IsActionEnabled is false. RelationalMessageItem takes a hint and a
 * method linker whose command makes the entry actionable. Details is null when a shorter
 * constructor is used.
 */
using System;
using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs.MessageLog
{
    public class MessageItem : IMessageItem
    {
        private readonly string m_mainText;
        private readonly string[] m_detailsTexts;
        private readonly MessageType m_messageType;
        /// <summary>
        /// Not readonly: stays null until AddTimeStamp is called, and a second call replaces it.
        /// </summary>
        private string m_timeStamp;

        public MessageItem(MessageType messageType, string mainText, string[] detailTextsList)
        {
            m_messageType = messageType;
            m_mainText = mainText;
            m_detailsTexts = detailTextsList;
        }

        /// <summary>
        /// Leaves Details null rather than empty, so anyone reading it must check for null.
        /// </summary>
        public MessageItem(MessageType messageType, string mainText)
            :this(messageType, mainText, null)
        {
            
        }

        public void AddTimeStamp(string time)
        {
            m_timeStamp = time;
        }
        public string MainText
        {
            get { return m_mainText; }
        }

        public string[] Details
        {
            get { return m_detailsTexts; }
        }

        public string TimeStamp
        {
            get { return m_timeStamp; }
        }

        public MessageType MessageType
        {
            get { return m_messageType; }
        }

        public string Hint
        {
            get { return null; }
        }

        public ICommand Action
        {
            get { return null; }
        }

        public bool IsActionEnabled
        {
            get { return Action != null; }
        }
    }


    public class RelationalMessageItem : IMessageItem
    {
        private readonly string m_mainText;
        private readonly string[] m_detailTexts;
        private readonly MessageType m_messageType;
        private string m_timeStamp;
        private readonly string m_hint;
        private readonly IMethodLinker m_action;

        public RelationalMessageItem(MessageType messageType, string mainText, string[] detailTextList, string hint, IMethodLinker action)
        {
            m_messageType = messageType;
            m_mainText = mainText;
            m_detailTexts = detailTextList;
            m_hint = hint;
            m_action = action;
        }

        public RelationalMessageItem(MessageType messageType, string mainText, string hint, IMethodLinker action)
            : this(messageType, mainText, null, hint, action)
        {
        }


        public string MainText
        {
            get { return m_mainText; }
        }

        public string[] Details
        {
            get { return m_detailTexts; }
        }

        public void AddTimeStamp(string time)
        {
            m_timeStamp = time;
        }

        public MessageType MessageType
        {
            get { return m_messageType; }
        }

        public string TimeStamp
        {
            get { return m_timeStamp; }
        }

        public string Hint
        {
            get { return m_hint; }
        }

        /// <summary>
        /// Gets the command from the linker on each access. A null linker throws
        /// NullReferenceException here and in IsActionEnabled.
        /// </summary>
        public ICommand Action
        {
            get { return m_action.Command; }
        }
        
        /// <summary>
        /// With MethodLinker as the linker this is true on every read, since MethodLinker builds a
        /// new command each time.
        /// </summary>
        public bool IsActionEnabled
        {
            get { return Action != null; }
        }
    }
}
