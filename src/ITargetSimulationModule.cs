using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the target simulation module-interface.
    /// </summary>
    public interface ITargetSimulationModule : ISimulationObject
    {
        /// <summary>
        /// Gets or sets the <see cref="VpuMode"/> of the <see cref="ITargetSimulationModule"/> (e.g. SIL or PIL).
        /// </summary>
        VpuMode VpuMode { get; set; }

        /// <summary>
        /// Gets or sets the simulation module identifier of the tsm.
        /// </summary>
        string TsmIdentifier { get; set; }

        /// <summary>
        /// Gets the tsm configuration.
        /// </summary>
        /// <returns>The tsm configuration.</returns>
        ITsmConfiguration GetTsmConfiguration();

        /// <summary>
        /// Sets the tsm configuration.
        /// </summary>
        /// <param name="tsmConfiguration">The tsm configuration.</param>
        void SetTsmConfiguration(ITsmConfiguration tsmConfiguration);
    }
}
