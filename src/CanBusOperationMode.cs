namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Enums
{
    /// <summary>
    /// Basic CAN allows communication like a bus interface. However, only the frame ID and DLC can be accessed.
    /// Full CAN also allows filtering, inner interrupts and software buffering. The CAN DLC won't be accessable.
    /// </summary>
    public enum CanBusOperationMode
    {
        Basic,

        /// <summary>
        /// This mode adds filtering and software buffering, but the DLC is not accessible.
        /// </summary>
        Full
    }
}
