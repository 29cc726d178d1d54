namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Provides access to the validation order-interface.
    /// </summary>
    public interface IValidationOrder
    {
        /// <summary>
        /// Gets the object to check.
        /// </summary>
        ISimulationObject ObjectToCheck { get; }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        string PropertyName { get; }

        /// <summary>
        /// Gets the current phase.
        /// </summary>
        ValidationPhase CurrentPhase { get; }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <returns>The property value.</returns>
        object GetPropertyValue();

        /// <summary>
        /// Gets the property value as type of <typeparamref name="TCastedType"/>.
        /// </summary>
        /// <typeparam name="TCastedType">The generic type to cast to.</typeparam>
        /// <returns>The property value as type of <typeparamref name="TCastedType"/>.</returns>
        TCastedType GetPropertyValue<TCastedType>();
    }
}
