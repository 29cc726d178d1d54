using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus message that a bus controller transmits, with the PDU it is sent as.
    /// </summary>
    public class TransmittedBusMessage : NamedSimulationObject, ITransmittedBusMessage
    {
        #region Fields

        private readonly IBusMessage busMessageToTransmit;

        private uint pduIdentifier;

        #endregion

        #region Properties

        public IBusController Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        public IBusMessage BusMessageToTransmit
        {
            get { return busMessageToTransmit; }
        }

        public uint PduIdentifier
        {
            get { return pduIdentifier; }
            set { SetProperty(ref pduIdentifier, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmittedBusMessage"/> class, named after the message.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="busMessageToTransmit">The bus message to transmit.</param>
        public TransmittedBusMessage(Guid id, IBusMessage busMessageToTransmit)
            : base(id)
        {
            this.busMessageToTransmit = busMessageToTransmit;
            Name = busMessageToTransmit.Name;
        }

        #endregion
    }
}
