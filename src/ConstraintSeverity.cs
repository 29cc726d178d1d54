namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Defines the severity of a constraint.
    /// </summary>
    public enum ConstraintSeverity
    {
        /// <summary>
        /// Informational message.
        /// </summary>
        Information,

        /// <summary>
        /// Warning.
        /// </summary>
        Warning,

        /// <summary>
        /// Error that is not able to be continued.
        /// </summary>
        Error,

        /// <summary>
        /// Critical error that terminates the application.
        /// </summary>
        Critical
    }
}
