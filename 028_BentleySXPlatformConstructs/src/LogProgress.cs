/*
 * Buffers indented progress lines in memory and appends them to a file on demand. CreateLog takes
 * the file path and resets the buffer, depth and last line. In Add, a begin entry writes and then
 * indents, while an end entry un-indents and then writes, so BEGIN and END pairs line up. All
 * state is static and shared by every caller.
 */
using System;
using System.IO;
using System.Text;

namespace Bentley.SXPlatform.Constructs
{
    public static class LogProgress
    {

        private const string SPPM_LOG = "SPPM.log";
        private const string BEGIN = "BEGIN ";
        private const string END = "END ";
        private static string m_logPathFile;
        private static string m_lastText;
        private static int m_level;
        private static StringBuilder m_builder;

        public static void CreateLog(string logPathFolder)
        {
            m_logPathFile = logPathFolder;
            m_builder = new StringBuilder();
            m_lastText = string.Empty;
            m_level = 0;
        }

        private static void AddLine(string text, bool? isBegin, string prefix)
        {
            if (string.IsNullOrEmpty(m_logPathFile))
                return;

            // Clamped so that an END without a matching BEGIN can't make the indentation negative.
            if(m_level < 0)
                m_level = 0;

            var levelText = new string('\t', m_level);

            if (string.IsNullOrEmpty(m_logPathFile))
                return;

            // A text equal to the previous line is skipped, but the depth change made in Add still
            // applies.
            if (text.Equals(m_lastText))
                return;

            m_lastText = text;
            WriteTextOnFile(levelText + prefix+ text);
        }

        private static void WriteTextOnFile(string text)
        {
            m_builder.AppendLine(text);
        }

        public static void Add(string text, bool? isBegin)
        {

            if (isBegin == true && isBegin !=null)
            {
                AddLine(text, isBegin, BEGIN);
                m_level++;
            } 

            else if (isBegin == false && isBegin != null)
            {
                m_level--;
                AddLine(text, isBegin, END);
            }       
            
            else if (isBegin == null)
            {
                AddLine(text, isBegin, string.Empty);
            }
        }

        public static void Add(string text)
        {
            Add(text, default(bool?));
        }

        public static void SaveLog()
        {
            // Opens the file in append mode. The buffer is not cleared here, so calling this twice
            // writes the earlier lines again.
            using (StreamWriter writer = new StreamWriter(m_logPathFile, true))
            {
                writer.Write(m_builder.ToString());
                writer.Dispose();
                writer.Close();
            }
        }


    }



}
