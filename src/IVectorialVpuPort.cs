namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the vectorial VPU-port-interface.
    /// </summary>
    public interface IVectorialVpuPort : IVpuPortBase
    {
        /// <summary>
        /// Gets or sets the size of the array.
        /// </summary>
        uint ArraySize { get; set; }

        /// <summary>
        /// This is an array, so callers index elements directly by position.
        /// </summary>
        IVpuPortDataElement[] Elements { get; }
    }
}
