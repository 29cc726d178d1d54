using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the base VPU-port-interface.
    /// </summary>
    public interface IVpuPortBase : INamedSimulationObject, IOwnedSimulationObject<IVpu>, IIconProvider
    {
        /// <summary>
        /// Gets or sets the direction of the VPU port.
        /// </summary>
        VpuPortDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets the access index within the <see cref="IVpu"/> executable.
        /// </summary>
        [Validation(Constraints.NotNegative)]
        uint AccessIndex { get; set; }

        /// <summary>
        /// Gets or sets the transmission function.
        /// </summary>
        VpuPortTransmissionFunction TransmissionFunction { get; set; }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        string Unit { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the origin.
        /// </summary>
        string Origin { get; set; }
    }
}
