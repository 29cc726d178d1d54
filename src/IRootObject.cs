using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the root object-interface.
    /// </summary>
    public interface IRootObject : INamedSimulationObject, IReferenceHolder
    {
        /// <summary>
        /// Performs the validation by checking the modelled structures and returns whether this object was successfully validated.
        /// This method is called by the ObjectModelAccess.
        /// </summary>
        /// <param name="phase">The phase.</param>
        /// <returns><c>true</c>, when no error according the constraints appeared. Otherwise <c>false</c>.</returns>
        bool PerformValidation(ValidationPhase phase);
    }
}
