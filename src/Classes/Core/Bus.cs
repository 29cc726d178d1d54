/*
 * Models a bus that owns its messages and only references the bus controllers connected to it.
 * Both collections are attached in the constructor, so a change of their count, or of a property
 * of an owned message, raises this bus's PropertyChanged with the original sender and marks it
 * dirty. The referenced controllers' own changes do not travel this way, because a reference
 * collection attaches nothing. The add methods set a message's owner before storing it.
 */
using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus of a simulation system: the messages it transmits and the bus controllers connected to it.
    /// </summary>
    public class Bus : NamedSimulationObject, IBus
    {
        #region Fields

        private readonly BusProtocolType protocolType;

        private readonly ElementCollection<IBusMessage> busMessages = new ElementCollection<IBusMessage>();

        private readonly ReferenceCollection<IBusController> busControllers = new ReferenceCollection<IBusController>();

        private uint bitsPerSecond;

        #endregion

        #region Properties

        public ISimulationSystem Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        public BusProtocolType ProtocolType
        {
            get { return protocolType; }
        }

        public uint BitsPerSecond
        {
            get { return bitsPerSecond; }
            set { SetProperty(ref bitsPerSecond, value); }
        }

        public IReadOnlyElementCollection<IBusMessage> BusMessages
        {
            get { return busMessages; }
        }

        public IReadOnlyReferenceCollection<IBusController> BusControllers
        {
            get { return busControllers; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Bus"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="protocolType">The protocol type.</param>
        public Bus(Guid id, BusProtocolType protocolType)
            : base(id)
        {
            this.protocolType = protocolType;
            // Without these two calls, adding or removing a message or a controller reference
            // would not mark this bus dirty.
            Attach(busMessages);
            Attach(busControllers);
        }

        #endregion

        #region Methods

        public IBusMessage AddNewBusMessage(Guid id)
        {
            // Only BusProtocolType.Can gives a CanBusMessage; every other protocol type gets a
            // plain BusMessage.
            BusMessage busMessage = protocolType == BusProtocolType.Can ? new CanBusMessage(id) : new BusMessage(id);
            AddBusMessage(busMessage);
            return busMessage;
        }

        /// <summary>
        /// The argument must derive from BusMessage, or the cast throws. The owner is set before
        /// the collection raises its Count change. Adding the same message twice stores it and
        /// attaches it twice.
        /// </summary>
        public void AddBusMessage(IBusMessage busMessage)
        {
            ((BusMessage)busMessage).Owner = this;
            busMessages.Add(busMessage);
        }

        public void RemoveBusMessage(IBusMessage busMessage)
        {
            busMessages.Remove(busMessage);
            ((BusMessage)busMessage).Owner = null;
        }

        public void AddBusControllerReference(IBusController busController)
        {
            busControllers.Add(busController);
        }

        public void RemoveBusControllerReference(IBusController busController)
        {
            // Drops every reference to this controller, matched by reference equality. A
            // controller that is not present leaves the count and the dirty flag untouched.
            busControllers.Remove(busController);
        }

        #endregion
    }
}
