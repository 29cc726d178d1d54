using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An exception that is thrown when an error, warning or any other kind of <see cref="Validation.ConstraintSeverity"/> is found while validating <see cref="ISimulationSystem"/>.
    /// Is thrown by <see cref="IRootObject.PerformValidation(Validation.ValidationPhase)"/>.
    /// </summary>
    public class ValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message.</param>
        public ValidationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or null if no inner exception is specified.</param>
        public ValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
