using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Animation;
using Lansano.Library.Component.ErrorLog;

namespace LogViewer.Models {
    /// <summary>
    /// Base View Model
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged {
        /// <summary>
        /// The property changed event
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHandler;
        protected IErrorLog ErrorLog { get; private set; }

        /// <summary>
        /// initialize a new instance of ViewModelBase class
        /// </summary>
        public ViewModelBase() {
            // Every model gets its own error log, created before any derived constructor runs.
            ErrorLog = new ErrorLog();
        }

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Handlers are kept in a private field so that only this class raises the event,
            // through OnPropertyChanged.
            add { this.propertyChangedEventHandler += value; }
            remove { this.propertyChangedEventHandler -= value; }
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged(string propertyName) {
            // Copies the delegate to a local first, so a handler removed on another thread between
            // the null check and the call cannot leave a null to invoke. With no subscribers,
            // nothing is raised.
            PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
