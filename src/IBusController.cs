using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the bus controller-interface.
    /// </summary>
    public interface IBusController : INamedSimulationObject, IOwnedSimulationObject<IVpu>, IIconProvider
    {
        /// <summary>
        /// Gets the bus the <see cref="IBusController"/> is connected to.
        /// </summary>
        IBus ConnectedBus { get; }

        /// <summary>
        /// Gets or sets the id of the <see cref="IBusController"/>.
        /// </summary>
        uint ControllerId { get; set; }

        /// <summary>
        /// Gets the <see cref="BusProtocolType"/> of the <see cref="IBusController"/>.
        /// </summary>
        BusProtocolType ControllerType { get; }

        /// <summary>
        /// Gets the collection of <see cref="IBusMessage"/>s the specified <see cref="IBusController"/> receives.
        /// </summary>
        IReadOnlyReferenceCollection<IBusMessage> RxMessages { get; }

        /// <summary>
        /// Gets the collection of <see cref="ITransmittedBusMessage"/>s the specified <see cref="IBusController"/> transmits.
        /// </summary>
        IReadOnlyElementCollection<ITransmittedBusMessage> TxMessages { get; }

        /// <summary>
        /// Connects an <see cref="IBusController"/> to a given <see cref="IBus"/>.
        /// </summary>
        /// <param name="bus">The bus that the <see cref="IBusController"/> will be connected to.</param>
        void ConnectToBus(IBus bus);

        /// <summary>
        /// Disconnects an <see cref="IBusController"/> from its connected <see cref="IBus"/> .
        /// </summary>
        void DisconnectFromBus();

        /// <summary>
        /// Adds the rx message reference.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        void AddRxMessageReference(IBusMessage busMessage);

        /// <summary>
        /// Removes the rx message reference.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        void RemoveRxMessageReference(IBusMessage busMessage);

        /// <summary>
        /// Adds the tx message reference.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        /// <param name="pduIdentifier">The pdu id.</param>
        void AddTxMessageReference(IBusMessage busMessage, uint pduIdentifier);

        /// <summary>
        /// Removes the tx message reference.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        void RemoveTxMessageReference(ITransmittedBusMessage busMessage);
    }
}
