using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the named simulation object-interface.
    /// </summary>
    public interface INamedSimulationObject : ISimulationObject
    {
        /// <summary>
        /// Gets or sets the name of the simulation object.
        /// </summary>
        [Validation(Constraints.CIdentifier)]
        string Name { get; set; }
    }
}
