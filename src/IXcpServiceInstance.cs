namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the XCP service instance-interface.
    /// </summary>
    public interface IXcpServiceInstance : IOwnedSimulationObject<ITargetSoftware>
    {
        /// <summary>
        /// Gets or sets the TCP port.
        /// </summary>
        ushort TcpPort { get; set; }

        /// <summary>
        /// Gets or sets the TCP packet size.
        /// </summary>
        uint TcpPacketSize { get; set; }
    }
}
