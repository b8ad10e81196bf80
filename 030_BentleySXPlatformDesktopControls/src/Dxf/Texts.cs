/*
 * Wraps an array of TextData entries together with a stacked-text direction. It gives
 * character-count length queries and flips text justification and stacking direction. The length
 * getters walk the array on every read and cache nothing. Because TextData is modified through a
 * foreach variable, it must be a class, so the swap methods change the shared entries that anyone
 * holding the array, including readers of Items, will see.
 */
using System;
using Bentley.SXPlatform.DesktopControls.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public struct Texts
    {
        private TextData[] m_TextList;
        private Bentley.SXPlatform.Core.Drawing.StackedTextDirection m_StackedTextDirection;

        /// <summary>
        /// Copies just the Text strings into a new array, keeping the entry order.
        /// </summary>
        private string[] GetTextAsArray()
        {
            string[] array = new string[this.m_TextList.Length];
            for (int i = 0; i < this.m_TextList.Length; i++)
            {
                array[i] = this.m_TextList[i].Text;
            }
            return array;
        }

        /// <summary>
        /// Left-aligned entries count their full length, centred ones half their length by integer
        /// division, and right or undefined ones nothing. Example: Left "abcdef" (6), Center
        /// "abcdefg" (7/2 = 3) and Right "xyz" give 6.
        /// </summary>
        private int GetMaxTextLengthAlignedAtLeft()
        {
            int length = 0;
            foreach (TextData data in m_TextList)
            {
                switch (data.HorizontalJustification)
                {
                    case Core.Drawing.HorizontalTextAlignment.Right:
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Left:
                        length = Math.Max(length, data.Text.Length);
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Center:
                        length = Math.Max(length, data.Text.Length/2);
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Undefined:
                        continue;
                }
            }

            return length;
        }

        /// <summary>
        /// Mirror of the left query: right-aligned entries count their full length, centred ones
        /// half, and left or undefined ones nothing.
        /// </summary>
        private int GetMaxTextLengthAlignedAtRight()
        {
            int length = 0;

            foreach (TextData data in m_TextList)
            {
                switch (data.HorizontalJustification)
                {
                    case Core.Drawing.HorizontalTextAlignment.Left:
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Center:
                        length = Math.Max(length, data.Text.Length / 2);
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Right:
                        length = Math.Max(length, data.Text.Length);
                        continue;
                    case Core.Drawing.HorizontalTextAlignment.Undefined:
                        continue;
                }
            }

            return length;
        }

        /// <summary>
        /// Longest Text over all entries whatever their justification; an empty array gives 0.
        /// </summary>
        private int GetMaxTextLength()
        {
            int length = 0;

            foreach (TextData data in m_TextList)
            {
                length = Math.Max(length, data.Text.Length);
            }

            return length;
        }

        /// <summary>
        /// Keeps the caller's array reference as it is; a null array makes Count and every length
        /// getter throw.
        /// </summary>
        public Texts(TextData[] texts, Bentley.SXPlatform.Core.Drawing.StackedTextDirection stackedTextDirection)
        {
            m_TextList = texts;
            m_StackedTextDirection = stackedTextDirection;
        }

        /// <summary>
        /// Swaps Left and Right on each entry and leaves Center and Undefined alone, so two calls
        /// restore the original.
        /// </summary>
        public void SwapHorizontalJustification()
        {
            foreach (TextData data in this.m_TextList)
            {
                switch (data.HorizontalJustification)
                {
                    case SXPlatform.Core.Drawing.HorizontalTextAlignment.Left:
                        data.HorizontalJustification = SXPlatform.Core.Drawing.HorizontalTextAlignment.Right;
                        continue;
                    case SXPlatform.Core.Drawing.HorizontalTextAlignment.Right:
                        data.HorizontalJustification = SXPlatform.Core.Drawing.HorizontalTextAlignment.Left;
                        continue;
                }
            }
        }

        /// <summary>
        /// Swaps Top and Bottom on each entry and leaves any other vertical value alone.
        /// </summary>
        public void SwapVerticalJustification()
        {
            foreach (TextData data in this.m_TextList)
            {
                switch (data.VerticalJustification)
                {
                    case SXPlatform.Core.Drawing.VerticalTextAlignment.Top:
                        data.VerticalJustification = SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom;
                        continue;
                    case SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom:
                        data.VerticalJustification = SXPlatform.Core.Drawing.VerticalTextAlignment.Top;
                        continue;
                }
            }
        }

        /// <summary>
        /// Flips between the two height-delta directions and leaves any other value unchanged.
        /// Because Texts is a struct, only the instance the call is made on is changed.
        /// </summary>
        public void SwapStackedTextDirection()
        {
            switch (m_StackedTextDirection)
            {
                case Core.Drawing.StackedTextDirection.HeightDeltaBottomToTop:
                    this.m_StackedTextDirection = Core.Drawing.StackedTextDirection.HeightDeltaTopToBottom;
                    return;

                case Core.Drawing.StackedTextDirection.HeightDeltaTopToBottom:
                    this.m_StackedTextDirection = Core.Drawing.StackedTextDirection.HeightDeltaBottomToTop;
                    return;

                default:
                    return;
            }
        }

        public int Count
        {
            get { return m_TextList.Length; }
        }

        public TextData this[int index]
        {
            get { return m_TextList[index]; }
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy.
        /// </summary>
        public TextData[] Items
        {
            get { return m_TextList; }
        }

        public Bentley.SXPlatform.Core.Drawing.StackedTextDirection StackedTextDirection
        {
            get { return m_StackedTextDirection; }
        }

        public int MaxTextLength
        {
            get { return GetMaxTextLength(); }
        }

        public int MaxTextLengthAlignedAtLeft
        {
            get { return GetMaxTextLengthAlignedAtLeft(); }
        }

        public int MaxTextLengthAlignedAtRight
        {
            get { return GetMaxTextLengthAlignedAtRight(); }
        }
    }
}
