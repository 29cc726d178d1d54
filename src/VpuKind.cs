namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides supported and allowed VPU types.
    /// </summary>
    public enum VpuKind
    {
        /// <summary>
        /// DSOFF VPU type.
        /// </summary>
        DsOffSimVpu,

        /// <summary>
        /// DSOFF TargetLink VPU type.
        /// </summary>
        TargetLinkVpu,

        /// <summary>
        /// AutosarVECU VPU type.
        /// </summary>
        AutosarVecuVpu
    }
}
