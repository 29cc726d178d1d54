namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// This enum contains the supported bus protocols.
    /// </summary>
    public enum BusProtocolType
    {
        /// <summary>
        /// A CAN bus.
        /// </summary>
        Can,

        /// <summary>
        /// A FlexRay bus.
        /// </summary>
        FlexRay,

        /// <summary>
        /// A LIN bus.
        /// </summary>
        Lin
    }
}
