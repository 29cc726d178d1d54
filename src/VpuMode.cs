namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides supported simulation modes.
    /// </summary>
    public enum VpuMode
    {
        /// <summary>
        /// Simulation Mode: Closed loop. 
        /// </summary>
        Sil,

        /// <summary>
        /// Simulation Mode: Hardware in the loop mode.
        /// </summary>
        Pil
    }
}
