using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Connection of VPU ports.
    /// </summary>
    public interface IVpuPortConnection : ISimulationObject
    {
        /// <summary>
        /// Gets the collection of source elements.
        /// </summary>
        IReadOnlyElementCollection<IVpuPortElementConnection> SourceElements { get; }

        /// <summary>
        /// Gets the destination ports.
        /// </summary>
        IVpuPortBase[] DestinationPorts { get; }

        /// <summary>
        /// Gets the source port.
        /// </summary>
        [Validation(Constraints.Default, ExecutionPhase = ValidationPhase.AfterDeserialization)]
        IVpuPortBase SourcePort { get; }

        /// <summary>
        /// Sets the source port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void SetSourcePortReference(IVpuPortBase vpuPort);

        /// <summary>
        /// Connects to VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void ConnectToVpuPort(IVpuPortBase vpuPort);

        /// <summary>
        /// Connects to VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void ConnectToVpuPort(IScalarVpuPort vpuPort);

        /// <summary>
        /// Connects to VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element to be connected.</param>
        void ConnectToVpuPort(IVectorialVpuPort vpuPort, uint elementIndex);

        /// <summary>
        /// Connects to VPU port.
        /// </summary>
        /// <param name="elementToConnectTo">The element to connect to.</param>
        void ConnectToVpuPort(IVpuPortDataElement elementToConnectTo);

        /// <summary>
        /// Connects to VPU port.
        /// </summary>
        /// <param name="vectorialVpuPort">The VPU port.</param>
        /// <returns>Connected count of elements.</returns>
        uint ConnectToVectorialVpuPort(IVectorialVpuPort vectorialVpuPort);

        /// <summary>
        /// Disconnects from VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void DisconnectFromVpuPort(IVpuPortBase vpuPort);

        /// <summary>
        /// Disconnects from VPU port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element.</param>
        void DisconnectFromVpuPort(IVectorialVpuPort vpuPort, uint elementIndex);

        /// <summary>
        /// Sets the source port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element.</param>
        void SetSourcePortReference(IVectorialVpuPort vpuPort, uint elementIndex);
    }
}
