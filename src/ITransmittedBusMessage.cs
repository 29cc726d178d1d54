namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A transmitted bus message.
    /// </summary>
    public interface ITransmittedBusMessage : INamedSimulationObject, IOwnedSimulationObject<IBusController>, IIconProvider
    {
        /// <summary>
        /// Gets the reference to the bus message that will be transmitted.
        /// </summary>
        IBusMessage BusMessageToTransmit { get; }

        /// <summary>
        /// Gets or sets the pdu identifier.
        /// </summary>
        uint PduIdentifier { get; set; }
    }
}
