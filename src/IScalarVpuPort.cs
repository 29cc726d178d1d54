namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the scalar VPU-port-interface.
    /// </summary>
    public interface IScalarVpuPort : IVpuPortBase
    {
        /// <summary>
        /// Gets the data element.
        /// </summary>
        IVpuPortDataElement Element { get; }
    }
}
