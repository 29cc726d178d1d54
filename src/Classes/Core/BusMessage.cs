/*
 * Holds a bus message's frame identifier and bit length. Once a bus has adopted the message, each
 * change of these values passes through the bus's message collection to the bus, marking the
 * message, the collection and the bus dirty.
 */
using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A message a bus transmits.
    /// </summary>
    public class BusMessage : NamedSimulationObject, IBusMessage
    {
        #region Fields

        private uint frameIdentifier;

        private uint lengthInBit;

        #endregion

        #region Properties

        /// <summary>
        /// Bus.AddBusMessage sets this and Bus.RemoveBusMessage clears it. Assigning it raises no
        /// change notification.
        /// </summary>
        public IBus Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        public uint FrameIdentifier
        {
            get { return frameIdentifier; }
            set { SetProperty(ref frameIdentifier, value); }
        }

        public uint LengthInBit
        {
            get { return lengthInBit; }
            set { SetProperty(ref lengthInBit, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BusMessage"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public BusMessage(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
