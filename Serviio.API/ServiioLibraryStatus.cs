namespace Serviio.API
{
    /// <summary>
    /// This class represents a Serviio library status
    /// </summary>
    public class ServiioLibraryStatus
    {
        /// <summary>
        /// Is the update checker, which scan media libraries for changes, running?
        /// </summary>
        public bool IsUpdatesCheckerRunning { get; set; }
        /// <summary>
        /// Is background additions checker running?
        /// </summary>
        public bool IsAdditionsCheckerRunning { get; set; }
        /// <summary>
        /// Name of the file which was added last to the library.
        /// </summary>
        public string LastAddedFileName { get; set; }
        /// <summary>
        /// Number of files added to the library in the period until this status has been pulled.
        /// Every time the status element is queried this counter will reset to 0.
        /// </summary>
        public int NumberOfAddedFiles { get; set; }
    }
}
