using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the target software-interface.
    /// </summary>
    public interface ITargetSoftware : IOwnedSimulationObject<IVpu>
    {
        /// <summary>
        /// Gets the configuration.
        /// </summary>
        ITargetSoftwareConfiguration Configuration { get; }

        /// <summary>
        /// Gets or sets the operating system cycle time.
        /// </summary>
        double OperatingSystemCycleTime { get; set; }

        /// <summary>
        /// Gets the operating system daq rasters.
        /// </summary>
        IReadOnlyElementCollection<IOperatingSystemDaqRaster> OperatingSystemDaqRasters { get; }

        /// <summary>
        /// Gets the internal XCP service instance.
        /// </summary>
        IXcpServiceInstance InternalXcpService { get; }

        /// <summary>
        /// Gets the external XCP service instance.
        /// </summary>
        IXcpServiceInstance ExternalXcpService { get; }

        /// <summary>
        /// Gets the NVRAM data blocks.
        /// </summary>
        IReadOnlyElementCollection<INvRamDataBlock> NvRamDataBlocks { get; }

        /// <summary>
        /// Adds a new operating system daq raster.
        /// </summary>
        /// <returns>The operating system daq raster.</returns>
        IOperatingSystemDaqRaster AddNewOperatingSystemDaqRaster();

        /// <summary>
        /// Adds a operating system daq raster.
        /// </summary>
        /// <param name="operatingSystemDaqRaster">The operating system daq raster.</param>
        void AddOperatingSystemDaqRaster(IOperatingSystemDaqRaster operatingSystemDaqRaster);

        /// <summary>
        /// Removes a operating system daq raster.
        /// </summary>
        /// <param name="operatingSystemDaqRaster">The operating system daq raster.</param>
        void RemoveOperatingSystemDaqRaster(IOperatingSystemDaqRaster operatingSystemDaqRaster);

        /// <summary>
        /// Adds a new NVRAM data block.
        /// </summary>
        /// <returns>The NVRAM data block.</returns>
        INvRamDataBlock AddNewNvRamDataBlock();

        /// <summary>
        /// Adds a new NVRAM data block.
        /// </summary>
        /// <param name="nvRamDataBlock">The NVRAM data block.</param>
        void AddNewNvRamDataBlock(INvRamDataBlock nvRamDataBlock);

        /// <summary>
        /// Removes a new NVRAM data block.
        /// </summary>
        /// <param name="nvRamDataBlock">The NVRAM data block.</param>
        void RemoveNewNvRamDataBlock(INvRamDataBlock nvRamDataBlock);
    }
}
