namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the smart feature manager configuration-interface.
    /// </summary>
    public interface ISmartFeatureManagerConfiguration : ISimulationObject
    {
        /// <summary>
        /// Gets or sets a value indicating whether the target has smart feature daq.
        /// </summary>
        bool HasDsDaq { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has smart feature motion service.
        /// </summary>
        bool HasMotionService { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has smart feature real-time testing.
        /// </summary>
        bool HasRealTimeTesting { get; set; }
    }
}
