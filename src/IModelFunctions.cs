namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the model functions-interface.
    /// </summary>
    public interface IModelFunctions : ISimulationObject
    {
        /// <summary>
        /// Gets the custom initialize functions.
        /// </summary>
        IReadOnlyElementCollection<ICustomFunction> CustomInitializeFunctions { get; }

        /// <summary>
        /// Gets the custom start functions.
        /// </summary>
        IReadOnlyElementCollection<ICustomFunction> CustomStartFunctions { get; }

        /// <summary>
        /// Gets the custom stop functions.
        /// </summary>
        IReadOnlyElementCollection<ICustomFunction> CustomStopFunctions { get; }

        /// <summary>
        /// Adds a new custom initialize function.
        /// </summary>
        /// <returns>The custom initialize function.</returns>
        ICustomFunction AddNewCustomInitializeFunction();

        /// <summary>
        /// Adds a new custom initialize function.
        /// </summary>
        /// <param name="customInitializeFunction">The custom initialize function.</param>
        void AddCustomInitializeFunction(ICustomFunction customInitializeFunction);

        /// <summary>
        /// Removes a custom initialize function.
        /// </summary>
        /// <param name="customInitializeFunction">The custom initialize function.</param>
        void RemoveCustomInitializeFunction(ICustomFunction customInitializeFunction);

        /// <summary>
        /// Adds a new custom start function.
        /// </summary>
        /// <returns>The custom start function.</returns>
        ICustomFunction AddNewCustomStartFunction();

        /// <summary>
        /// Adds a new custom start function.
        /// </summary>
        /// <param name="customStartFunction">The custom start function.</param>
        void AddCustomStartFunction(ICustomFunction customStartFunction);

        /// <summary>
        /// Removes a custom start function.
        /// </summary>
        /// <param name="customStartFunction">The custom start function.</param>
        void RemoveCustomStartFunction(ICustomFunction customStartFunction);

        /// <summary>
        /// Adds a new custom stop function.
        /// </summary>
        /// <returns>The custom stop function.</returns>
        ICustomFunction AddCustomStopFunction();

        /// <summary>
        /// Adds a new custom stop function.
        /// </summary>
        /// <param name="customStopFunction">The custom stop function.</param>
        void AddCustomStopFunction(ICustomFunction customStopFunction);

        /// <summary>
        /// Removes a custom stop function.
        /// </summary>
        /// <param name="customStopFunction">The custom stop function.</param>
        void RemoveCustomStopFunction(ICustomFunction customStopFunction);
    }
}
