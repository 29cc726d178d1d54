namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the project configuration-interface.
    /// </summary>
    public interface IProjectConfiguration : IOwnedSimulationObject<ISimulationSystem>
    {
        /// <summary>
        /// Gets a collection of all VPU configurations for this simulation project.
        /// </summary>
        IReadOnlyElementCollection<IVpuConfiguration> VpuConfigurations { get; }

        /// <summary>
        /// Gets or sets the simulation time.
        /// </summary>
        double SimulationTime { get; set; }

        /// <summary>
        /// Gets or sets the real-time factor.
        /// </summary>
        double RealTimeFactor { get; set; }

        /// <summary>
        /// Gets or sets the break time.
        /// </summary>
        double BreakAtTime { get; set; }

        /// <summary>
        /// Gets or sets the step time.
        /// </summary>
        double StepTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the simulation log is enabled.
        /// </summary>
        bool EnableSimulationLog { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the bus simulation log is enabled.
        /// </summary>
        bool EnableBusSimulationLog { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the debugger will be attached at the start of the VEOS.
        /// </summary>
        bool AttachToDebugger { get; set; }

        /// <summary>
        /// Gets or sets the name for the executed project.
        /// </summary>
        string ProjectName { get; set; }
    }
}
