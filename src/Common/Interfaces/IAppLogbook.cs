using System;

namespace Common.Interfaces
{
    /// <summary>
    /// Signature for listeners of a logged entry; each one receives both the stored message and a
    /// separate display text, so the two can differ.
    /// </summary>
    public delegate void Raised(DateTime time, LogbookTypes.RaiseCategory category, LogbookTypes.Logging logging, string message, string display);
    /// <summary>
    /// Logbook funktionality that the application logbook must implement
    /// </summary>
    interface IAppLogbook : IDisposable
    {
        /// <summary>
        /// Log exception
        /// </summary>
        void Log(Exception exc);

        /// <summary>
        /// Log exception
        /// </summary>
        void Log(Exception exc, LogbookTypes.RaiseCategory category);

        /// <summary>
        /// Log exception
        /// </summary>
        void Log(Exception exc, LogbookTypes.Logging logging);

        /// <summary>
        /// Log exception
        /// </summary>
        void Log(Exception exc, LogbookTypes.RaiseCategory category, LogbookTypes.Logging logging);

        /// <summary>
        /// Log object
        /// </summary>
        void Log(object obj);

        /// <summary>
        /// Log object
        /// </summary>
        void Log(object obj, LogbookTypes.RaiseCategory category);

        /// <summary>
        /// Log object
        /// </summary>
        void Log(object obj, LogbookTypes.Logging logging);

        /// <summary>
        /// Log object
        /// </summary>
        void Log(object obj, LogbookTypes.RaiseCategory category, LogbookTypes.Logging logging);

        /// <summary>
        /// Log string
        /// </summary>
        void Log(string id);

        /// <summary>
        /// Log string
        /// </summary>
        void Log(string id, LogbookTypes.RaiseCategory category);

        /// <summary>
        /// Log string
        /// </summary>
        void Log(string id, LogbookTypes.Logging logging);

        /// <summary>
        /// Log string
        /// </summary>
        void Log(string id, LogbookTypes.RaiseCategory category, LogbookTypes.Logging logging);
  }

}
