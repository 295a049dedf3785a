// Working replacement of MiscLib's file log (MiscLib.FileLogs), written from its callers in src/:
// each row goes to a log file in the given folder and on to the terminal view.
using System;
using System.Drawing;
using System.IO;

namespace MiscLib.FileLogs
{
    public enum FileLog_Levels { Low }

    public delegate void Delegate_FLog_ColorMessage(Color CC, string MM);

    public class FileLog
    {
        private readonly string FileName;

        /// <summary>
        /// Raised for every row after it is written to the file; the terminal view shows it.
        /// </summary>
        public event Delegate_FLog_ColorMessage Event_Row;

        public FileLog(string Folder)
        {
            FileName = Path.Combine(Folder, string.Format("FileLog_{0:yyyy-MM-dd}.log", DateTime.Now));
        }

        public void RowInsert(Color CC, string MM)
        {
            lock (this)
            {
                File.AppendAllText(FileName, string.Format("{0:HH:mm:ss.fff} {1}{2}", DateTime.Now, MM, MM.EndsWith("\n") ? "" : "\n"));
            }
            Event_Row?.Invoke(CC, MM);
        }
    }
}
