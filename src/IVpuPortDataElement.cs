namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the VPU-port-data-element-interface.
    /// </summary>
    public interface IVpuPortDataElement : INamedSimulationObject, IOwnedSimulationObject<IVpuPortBase>, IIconProvider
    {
        /// <summary>
        /// Gets or sets the initial value.
        /// </summary>
        double InitialValue { get; set; }

        /// <summary>
        /// Gets the internal access index.
        /// </summary>
        uint InternalAccessIndex { get; }

        /// <summary>
        /// Gets a value indicating the element index if the port is a vectorial one.
        /// </summary>
        uint ElementIndex { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the VpuPortDataElement is connected.
        /// </summary>
        bool IsConnected { get; set; }

        /// <summary>
        /// Gets or sets the source element reference.
        /// </summary>
        IVpuPortDataElement SourceElementReference { get; set; }
    }
}
