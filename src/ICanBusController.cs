using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the can bus controller-interface.
    /// </summary>
    public interface ICanBusController : IBusController
    {
        /// <summary>
        /// Gets or sets the operation mode of a can bus controller, either <see cref="CanBusOperationMode.Basic"/> or <see cref="CanBusOperationMode.Full"/>. 
        /// </summary>
        CanBusOperationMode OperationMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the can bus controller uses extended CAN identifiers (29 bit).
        /// </summary>
        bool IsExtended { get; set; }
    }
}
