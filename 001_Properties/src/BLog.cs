using System;
using System.IO;
using System.Collections.Generic;

namespace Toolbox
{
    /// <summary>
    /// Represents a log.
    /// </summary>
    public class BLog
    {
        private List<string> _lines = new List<string>();
        private string _filename;

        /// <summary>
        /// Gets or sets the filename.
        /// </summary>
        public string FileName
        {
            get { return _filename; }
            set
            {
                _filename = value;
                try
                {
                    string directory = Path.GetDirectoryName(_filename);
                    if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                        Directory.CreateDirectory(directory);
                    else if (File.Exists(_filename))
                    {
                        _lines.Clear();
                        AddRange(File.ReadAllLines(_filename));
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("File:\"{0}\" set filename. {1}", _filename, ex.Message));
                }
            }
        }

        private int _maxlines = 32767;

        /// <summary>
        /// Gets or sets the amount of lines that this BLog should contain.
        /// </summary>
        public int MaxLines
        {
            get { return _maxlines; }
            set
            {
                _maxlines = value;
                for (int i = _lines.Count - 1; i >= _maxlines && i >= 0; i--)
                    _lines.RemoveAt(i);
            }
        }

        /// <summary>
        /// Initializes a new instance of the BLog class with the specified log filename.
        /// </summary>
        /// <param name="filename">A log filename.</param>
        public BLog(string filename)
        {
            FileName = filename;
        }

        private void Add(string item)
        {
            if (_lines.Count >= _maxlines)
                _lines.RemoveAt(_lines.Count - 1);
            _lines.Insert(0, item);
        }

        private void AddRange(string[] items)
        {
            for (int n = items.Length - 1; n >= 0; n--)
                Add(items[n]);
        }

        /// <summary>
        /// Writes a line with specified format strings to the logfile.
        /// </summary>
        /// <param name="format">A format strings.</param>
        /// <param name="objs">Objs.</param>
        public void WriteLine(string format, params object[] objs)
        {
            WriteLine(string.Format(format, objs));
        }

        /// <summary>
        /// Writes a line to the logfile.
        /// </summary>
        /// <param name="message">The message to writes.</param>
        public void WriteLine(string message)
        {
            Add(string.Format("{0:s} - {1}", DateTime.Now, message.Replace("\r\n", "\n").Replace('\r', '\n').Replace('\n', ' ').Replace("\t", " - ")));
            try
            {
                File.WriteAllLines(_filename, _lines.ToArray());
            }
            catch { }
        }
    }
}
