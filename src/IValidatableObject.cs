using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Interfaces.Base
{
    /// <summary>
    /// An interface for validatable objects. This interface is an addition to the <see cref="IRootObject"/>, so validatable objects can be validated even when they are not part of a <see cref="ISimulationSystem"/>.
    /// </summary>
    public interface IValidatableObject : ISimulationObject
    {
        /// <summary>
        /// This method runs the validation for a single validatable object. The <see cref="ConstraintSeverity"/> is null, when no validation was executed.
        /// </summary>
        /// <param name="currentPhase">Current validation phase.</param>
        /// <returns><see cref="ConstraintSeverity"/></returns>
        ConstraintSeverity? Validate(ValidationPhase currentPhase);
    }
}
