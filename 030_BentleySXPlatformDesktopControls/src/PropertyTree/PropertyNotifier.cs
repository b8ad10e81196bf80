/*
 * Defines two event argument types, each carrying a pair of integer cursor positions: one pairs
 * the cursor with a new cursor, the other pairs it with an old cursor.
 */
using System;
using System.Windows;
using Point = System.Windows.Point;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    public class PreviousCursorChangeEventArgs : EventArgs
    {
        private readonly int m_cursor;
        private readonly int m_newCursor;

        public PreviousCursorChangeEventArgs(int cursor, int newCursor)
		{
			m_cursor = cursor;
            m_newCursor = newCursor;
		}

        public int NewCursor
		{ 
			get { return m_newCursor; }
		}

        public int Cursor
		{
			get { return m_cursor; }
		}
    }

    public class CursorChangedEventArgs : EventArgs
    {
        private readonly int m_cursor;
        private readonly int m_oldCursor;

        /// <summary>
        /// The current cursor comes first and the old one second; in PreviousCursorChangeEventArgs
        /// the second argument is the new cursor instead.
        /// </summary>
        public CursorChangedEventArgs(int cursor, int oldCursor)
		{
			m_cursor = cursor;
            m_oldCursor = oldCursor;
		}

        public int OldCursor
		{ 
			get { return m_oldCursor; }
		}

        public int Cursor
		{
			get { return m_cursor; }
		}
    }
}
