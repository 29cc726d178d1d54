using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the VPU-port-element-connection-interface.
    /// </summary>
    public interface IVpuPortElementConnection : IOwnedSimulationObject<IVpuPortConnection>
    {
        /// <summary>
        /// Gets the source.
        /// </summary>
        IVpuPortDataElement Source { get; }

        /// <summary>
        /// Gets the collection of destinations.
        /// </summary>
        IReadOnlyReferenceCollection<IVpuPortDataElement> Destinations { get; }

        /// <summary>
        /// Gets the initial value.
        /// </summary>
        double InitialValue { get; }

        /// <summary>
        /// Sets the source port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void SetSourcePortReference(IScalarVpuPort vpuPort);

        /// <summary>
        /// Sets the source port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element.</param>
        void SetSourcePortReference(IVectorialVpuPort vpuPort, uint elementIndex);

        /// <summary>
        /// Sets the source element reference.
        /// </summary>
        /// <param name="sourceElement">The source element.</param>
        void SetSourceElementReference(IVpuPortDataElement sourceElement);

        /// <summary>
        /// Adds the destination port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void AddDestinationPortReference(IScalarVpuPort vpuPort);

        /// <summary>
        /// Adds the destination port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element.</param>
        void AddDestinationPortReference(IVectorialVpuPort vpuPort, uint elementIndex);

        /// <summary>
        /// Adds the destination port elements the source element of the VPU port element connection is connected to.
        /// </summary>
        /// <param name="destinationElement">The source element.</param>
        void AddDestinationElementReference(IVpuPortDataElement destinationElement);

        /// <summary>
        /// Removes all destination port references.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void RemoveAllDestinationPortReferences(IVpuPortBase vpuPort);

        /// <summary>
        /// Removes the destination port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        void RemoveDestinationPortReference(IScalarVpuPort vpuPort);

        /// <summary>
        /// Removes the destination port reference.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <param name="elementIndex">Index of the element.</param>
        void RemoveDestinationPortReference(IVectorialVpuPort vpuPort, uint elementIndex);
    }
}
