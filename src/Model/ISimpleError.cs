namespace TorteDex.SensorExplorer.Model
{
    /// <summary>
    /// An interface that extensions can use to produce errors.
    /// </summary>
    public interface ISimpleError
    {
        /// <summary>
        /// Produces a dialog with some error information in it.
        /// </summary>
        /// <param name="sender">The sender of the error message.</param>
        /// <param name="errorMessage">The error message to display to the user.</param>
        void ReportSimpleError(object sender, string errorMessage);
    }
}
