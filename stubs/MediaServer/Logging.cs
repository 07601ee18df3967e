// Stand-in for the media server's logger: the members that the parts call, writing to a TextWriter.
using System;
using System.IO;

namespace MediaBrowser.Model.Logging
{
    public interface ILogger
    {
        void Info(string message, params object[] paramList);

        void Debug(string message, params object[] paramList);

        void Error(string message, params object[] paramList);

        void ErrorException(string message, Exception exception, params object[] paramList);
    }

    /// <summary>
    /// Writes each message as one line, "Level: text", with the arguments formatted in.
    /// </summary>
    public class TextWriterLogger : ILogger
    {
        private readonly TextWriter writer;

        public TextWriterLogger(TextWriter writer)
        {
            this.writer = TextWriter.Synchronized(writer);
        }

        public void Info(string message, params object[] paramList) => Write("Info", message, paramList);

        public void Debug(string message, params object[] paramList) => Write("Debug", message, paramList);

        public void Error(string message, params object[] paramList) => Write("Error", message, paramList);

        public void ErrorException(string message, Exception exception, params object[] paramList)
        {
            Write("Error", message + " " + exception.Message, paramList);
        }

        private void Write(string level, string message, object[] paramList)
        {
            writer.WriteLine(level + ": " + string.Format(message, paramList));
        }
    }
}
