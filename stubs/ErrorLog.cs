// Stand-in for the error log component, which is not published.
// ViewModelBase only creates one with the parameterless constructor.

namespace Lansano.Library.Component.ErrorLog {
    /// <summary>
    /// Error log of a model
    /// </summary>
    public interface IErrorLog {
    }

    /// <summary>
    /// Error log of a model
    /// </summary>
    public class ErrorLog : IErrorLog {
    }
}
