/*
 * Models a bus controller that tracks the bus it is connected to, references the messages it
 * receives, and owns wrappers for the messages it transmits. ConnectToBus and DisconnectFromBus
 * keep both sides in step, updating ConnectedBus here and the bus's controller references
 * together. Each transmitted message gets a new owned wrapper that carries its PDU identifier.
 * Both collections are attached, so a change in their count marks this controller dirty.
 */
using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus controller of a VPU: the bus it is connected to, the messages it receives and those it transmits.
    /// </summary>
    public class BusController : NamedSimulationObject, IBusController
    {
        #region Fields

        private readonly BusProtocolType controllerType;

        private readonly ReferenceCollection<IBusMessage> rxMessages = new ReferenceCollection<IBusMessage>();

        private readonly ElementCollection<ITransmittedBusMessage> txMessages = new ElementCollection<ITransmittedBusMessage>();

        private IBus connectedBus;

        private uint controllerId;

        #endregion

        #region Properties

        public IVpu Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        public IBus ConnectedBus
        {
            get { return connectedBus; }
        }

        public uint ControllerId
        {
            get { return controllerId; }
            set { SetProperty(ref controllerId, value); }
        }

        public BusProtocolType ControllerType
        {
            get { return controllerType; }
        }

        public IReadOnlyReferenceCollection<IBusMessage> RxMessages
        {
            get { return rxMessages; }
        }

        public IReadOnlyElementCollection<ITransmittedBusMessage> TxMessages
        {
            get { return txMessages; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BusController"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="controllerType">The protocol type of the controller.</param>
        public BusController(Guid id, BusProtocolType controllerType)
            : base(id)
        {
            this.controllerType = controllerType;
            Attach(rxMessages);
            Attach(txMessages);
        }

        #endregion

        #region Methods

        public void ConnectToBus(IBus bus)
        {
            // Disconnecting first removes this controller from any previous bus. Reconnecting to
            // the same bus therefore raises ConnectedBus twice, first with null and then with the
            // bus, and moves the reference to the end of the bus's list. A null bus clears the
            // connection and then throws at the AddBusControllerReference call.
            DisconnectFromBus();
            SetProperty(ref connectedBus, bus, nameof(ConnectedBus));
            bus.AddBusControllerReference(this);
        }

        public void DisconnectFromBus()
        {
            // When there is no connection, no bus is called, and SetProperty finds null equal to
            // null, so no change is raised.
            connectedBus?.RemoveBusControllerReference(this);
            SetProperty(ref connectedBus, null, nameof(ConnectedBus));
        }

        public void AddRxMessageReference(IBusMessage busMessage)
        {
            rxMessages.Add(busMessage);
        }

        public void RemoveRxMessageReference(IBusMessage busMessage)
        {
            rxMessages.Remove(busMessage);
        }

        public void AddTxMessageReference(IBusMessage busMessage, uint pduIdentifier)
        {
            // Every call builds a new wrapper with a fresh identifier, so the same message added
            // twice gives two entries. The initializer sets the PDU identifier and the owner
            // before the collection attaches the wrapper.
            txMessages.Add(new TransmittedBusMessage(Guid.NewGuid(), busMessage) { PduIdentifier = pduIdentifier, Owner = this });
        }

        /// <summary>
        /// Takes the wrapper listed in TxMessages, not the bus message itself. The wrapper must be
        /// a TransmittedBusMessage, or the cast throws.
        /// </summary>
        public void RemoveTxMessageReference(ITransmittedBusMessage busMessage)
        {
            txMessages.Remove(busMessage);
            ((TransmittedBusMessage)busMessage).Owner = null;
        }

        #endregion
    }
}
