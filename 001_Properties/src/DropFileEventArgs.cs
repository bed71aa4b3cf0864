namespace Toolbox
{
    /// <summary>
    /// Provides data for the DropFile event.
    /// </summary>
    public class DropFileEventArgs
    {
        private string _fileName;
        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Initializes a new instance of the DropFileEventArgs class.
        /// </summary>
        public DropFileEventArgs() { }

        /// <summary>
        /// Initializes a new instance of the DropFileEventArgs class with the specified file name value.
        /// </summary>
        /// <param name="fileName">A file name value.</param>
        public DropFileEventArgs(string fileName)
        {
            _fileName = fileName;
        }
    }
}
