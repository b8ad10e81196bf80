/*
 * Carries an arbitrary payload through a validation event; the arguments start valid with no
 * message, and a handler calls SetError to mark them invalid and record the reason.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public class ValidationEventArgs : EventArgs
    {
        private bool m_isvalid;
        private string m_msgError;
        private Object m_data;

        public ValidationEventArgs(Object data)
        {
            m_isvalid = true;
            m_msgError = null;
            m_data = data;
        }

        /// <summary>
        /// Nothing sets the flag back, so once any handler reports an error the result stays
        /// invalid.
        /// </summary>
        public void SetError(string msg)
        {
            m_isvalid = false;
            m_msgError = msg;
        }

        public bool IsValid
        {
            get { return m_isvalid; }
        }

        public string MsgError
        {
            get { return m_msgError; }
        }

        public Object Data
        {
            get { return m_data; }
        }
    }
}
