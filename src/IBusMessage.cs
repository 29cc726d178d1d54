using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the bus message-interface.
    /// </summary>
    public interface IBusMessage : INamedSimulationObject, IOwnedSimulationObject<IBus>, IIconProvider
    {
        /// <summary>
        /// Gets or sets the frame identifier for this bus message. Default value is 0.
        /// </summary>
        uint FrameIdentifier{ get; set; }

        /// <summary>
        /// Gets or sets the length in bit for this bus message. Default value is 0.
        /// </summary>
        uint LengthInBit { get; set; }
    }
}
