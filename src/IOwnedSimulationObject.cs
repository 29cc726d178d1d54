using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the simulation object that has an owner-interface.
    /// </summary>
    /// <typeparam name="T">The type of the owner.</typeparam>
    public interface IOwnedSimulationObject<out T> : ISimulationObject
    {
        /// <summary>
        /// Gets the owner.
        /// </summary>
        [Validation(Constraints.Owner)]
        T Owner { get; }
    }
}
