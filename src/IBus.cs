using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the bus-interface.
    /// </summary>
    public interface IBus : INamedSimulationObject, IOwnedSimulationObject<ISimulationSystem>, IIconProvider
    {
        /// <summary>
        /// Gets the protocol type(<see cref="BusProtocolType"/>) of the <see cref="IBus"/>.
        /// </summary>
        BusProtocolType ProtocolType { get; }

        /// <summary>
        /// Gets or sets the bit rate of the <see cref="IBus"/> in bits per second.
        /// </summary>
        uint BitsPerSecond { get; set; }

        /// <summary>
        /// Gets the collection of <see cref="IBusMessage"/>s the <see cref="IBus"/> transmits.
        /// </summary>
        IReadOnlyElementCollection<IBusMessage> BusMessages { get; }

        /// <summary>
        /// Gets the collection of <see cref="IBusController"/>-references the <see cref="IBus"/> is connected with.
        /// </summary>
        IReadOnlyReferenceCollection<IBusController> BusControllers { get; }

        /// <summary>
        /// Adds a new bus message the <see cref="IBus"/> can transmit.
        /// </summary>
        /// <param name="id">The id of the new bus message.</param>
        /// <returns>The newly added bus message.</returns>
        IBusMessage AddNewBusMessage(Guid id);

        /// <summary>
        /// Adds a bus message the bus can transmit.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        void AddBusMessage(IBusMessage busMessage);

        /// <summary>
        /// Removes a bus message from the <see cref="IBus"/>.
        /// The bus message will stay valid, but with no owner.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        void RemoveBusMessage(IBusMessage busMessage);

        /// <summary>
        /// Adds a bus controller-reference the bus is connected with.
        /// The bus will not be set the owner of the bus controller.
        /// </summary>
        /// <param name="busController">The bus controller.</param>
        void AddBusControllerReference(IBusController busController);

        /// <summary>
        /// Removes a bus controller-reference from the <see cref="IBus"/>.
        /// </summary>
        /// <param name="busController">The bus controller.</param>
        void RemoveBusControllerReference(IBusController busController);
    }
}
