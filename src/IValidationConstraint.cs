namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Provides access to the ValidationConstraint-interface.
    /// </summary>
    public interface IValidationConstraint
    {
        /// <summary>
        /// Gets the severity.
        /// </summary>
        ConstraintSeverity Severity { get; }

        /// <summary>
        /// Executes the specified order.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <returns>The result of the executed constraint.</returns>
        bool Execute(IValidationOrder order);
    }
}
