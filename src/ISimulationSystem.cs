using System;
using System.ComponentModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the simulation system-interface.
    /// </summary>
    public interface ISimulationSystem : IRootObject
    {
        /// <summary>
        /// Gets the metadata information.
        /// </summary>
        IMetaDataInfo MetaData { get; }

        /// <summary>
        /// Gets the metadata file reference.
        /// </summary>
        IFileReference MetaDataFile { get; }

        /// <summary>
        /// Gets the project configuration.
        /// </summary>
        IProjectConfiguration ProjectConfiguration { get; }

        /// <summary>
        /// Gets the vpus connected to the <see cref="ISimulationSystem"/>.
        /// </summary>
        IReadOnlyElementCollection<IVpu> Vpus { get; }

        /// <summary>
        /// Gets the vpu port connections.
        /// </summary>
        IReadOnlyElementCollection<IVpuPortConnection> VpuPortConnections { get; }

        /// <summary>
        /// Gets the buses connected to the simulation system.
        /// </summary>
        IReadOnlyElementCollection<IBus> Buses { get; }

        /// <summary>
        /// Adds a new vpu to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="guid">ID of new vpu.</param>
        /// <returns>The newly generated vpu.</returns>
        IVpu AddNewVpu(Guid guid);

        /// <summary>
        /// Adds a vpu to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="vpu">The vpu.</param>
        void AddVpu(IVpu vpu);

        /// <summary>
        /// Remove a vpu from the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="vpu">Existing vpu.</param>
        void RemoveVpu(IVpu vpu);

        /// <summary>
        /// Adds a new bus to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="busId">ID of new bus.</param>
        /// <param name="protocolType">The protocol type.</param>
        /// <returns>The newly generated bus.</returns>
        IBus AddNewBus(Guid busId, BusProtocolType protocolType);

        /// <summary>
        /// Adds a bus to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="bus">The bus.</param>
        void AddBus(IBus bus);

        /// <summary>
        /// Remove a bus from the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="bus">Existing bus.</param>
        void RemoveBus(IBus bus);

        /// <summary>
        /// Adds a new vpu port connection to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="sourcePort">The source port.</param>
        /// <returns>The newly generated vpu port connection.</returns>
        IVpuPortConnection AddNewVpuPortConnection(IVpuPortBase sourcePort);

        /// <summary>
        /// Adds a new vpu port connection to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="sourcePort">The source port.</param>
        /// <param name="elementIndex">Index of the source port element.</param>
        /// <returns>The newly generated vpu port connection.</returns>
        IVpuPortConnection AddNewVpuPortConnection(IVectorialVpuPort sourcePort, uint elementIndex);

        /// <summary>
        /// Adds a vpu port connection to the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="vpuPortConnection">The vpu port connection.</param>
        void AddVpuPortConnection(IVpuPortConnection vpuPortConnection);

        /// <summary>
        /// Remove a vpu port connection from the <see cref="ISimulationSystem"/>.
        /// </summary>
        /// <param name="vpuPortConnection">Existing vpu port connection.</param>
        void RemoveVpuPortConnection(IVpuPortConnection vpuPortConnection);

        /// <summary>
        /// Connects unconnected ports by their name and returns the number of new connections,
        /// which are added to the <see cref="ISimulationSystem"/> simulation system.
        /// This operation is expected to be very fast, due to optimized implementation
        /// resulting in a O(nlogn) performance for this operation. The optimizated implementation
        /// is described in Redmine #9133.
        /// </summary>
        /// <returns>The number of new connections.</returns>
        /// <remarks>
        /// When there are port elements connected, all port elements will be disconnected,
        /// when the port elements names are different. They will only be reconnected, when
        /// all connected port elements of a port have the same name.
        /// This leads to situations where this function disconnects connected port elements.
        /// This aspect is left out for now, as the behavior was already an on-purpose behavior
        /// and is just needed to be kept the same for compatiblity reasons.
        /// For more information look into this member function.
        /// </remarks>
        int ConnectUnconnectedPortsByName();

        /// <summary>
        /// The simulation system has received a property change event.
        /// </summary>
        // NOTE: Workaround, cannot sent events by interface
        event Action<object, PropertyChangedEventArgs> SimulationPropertyChanged;

        /// <summary>
        /// The connection state of a port element or a port has changed.
        /// </summary>
        // NOTE: Workaround, cannot sent events by interface
        event Action<object, PropertyChangedEventArgs> ConnectionStateChanged;
    }
}
