using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the operating system DAQ raster-interface.
    /// </summary>
    public interface IOperatingSystemDaqRaster : INamedSimulationObject
    {
        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        double Rate { get; set; }

        /// <summary>
        /// Gets or sets the index of the raster.
        /// </summary>
        uint RasterIndex { get; set; }
    }
}
