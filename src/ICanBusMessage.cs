namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the can bus message-interface.
    /// </summary>
    public interface ICanBusMessage : IBusMessage
    {
        /// <summary>
        /// Gets or sets a value indicating whether the can bus message uses an extended CAN identifier (29 bit).
        /// </summary>
        bool IsExtended { get; set; }
    }
}
