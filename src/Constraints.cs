namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Declares the supported validation constraints.
    /// </summary>
    public enum Constraints
    {
        /// <summary>
        /// No validation will be performed on the property.
        /// </summary>
        Default,

        /// <summary>
        /// When the property is a string, this is to check if the string is not <c>null</c> or empty.
        /// </summary>
        NotEmpty,

        /// <summary>
        /// Checks whether the property value is not <c>null</c>.
        /// </summary>
        NotNull,

        /// <summary>
        /// Checks for existing owner.
        /// </summary>
        Owner,

        /// <summary>
        /// Checks if a string property (file name) represents an existing file name.
        /// </summary>
        ValidFileReference,

        /// <summary>
        /// Checks if the property value (decimal, int...) is greater than 0.
        /// </summary>
        Positive,

        /// <summary>
        /// Checks if the property value (decimal, int...) is greater or equal than 0.
        /// </summary>
        NotNegative,

        /// <summary>
        /// Checks if the property value is a namespace.
        /// </summary>
        Namespace,

        /// <summary>
        /// Checks is the property value is a valid C identifier name.
        /// </summary>
        CIdentifier,

        /// <summary>
        /// Members count up from Default at 0, so this one is 9. Inserting or reordering a member
        /// above it shifts every later value, which matters wherever these are stored or compared
        /// as numbers.
        /// </summary>
        ValidFloatingPoint
    }
}
