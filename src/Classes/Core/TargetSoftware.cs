/*
 * Builds and owns the parts of a target software: a configuration, an internal and an external XCP
 * service, and collections of DAQ rasters and NVRAM blocks. The constructor gives the two XCP
 * services this object as owner and attaches all five parts. Rasters and blocks enter either
 * through factory methods, which create one with a new Guid, or as objects passed in. Both ways
 * end in the same collection add.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The software that runs on a VPU's target: its configuration, XCP services, DAQ rasters and NVRAM blocks.
    /// </summary>
    public class TargetSoftware : SimulationObject, ITargetSoftware
    {
        #region Fields

        /// <summary>
        /// Each readonly child gets its own new Guid when the TargetSoftware is built. Its ID
        /// therefore differs from the one passed to the constructor, and it is never null.
        /// </summary>
        private readonly TargetSoftwareConfiguration configuration = new TargetSoftwareConfiguration(Guid.NewGuid());

        private readonly XcpServiceInstance internalXcpService = new XcpServiceInstance(Guid.NewGuid());

        /// <summary>
        /// Same type as the internal service. Only which field holds it tells the two apart here.
        /// </summary>
        private readonly XcpServiceInstance externalXcpService = new XcpServiceInstance(Guid.NewGuid());

        private readonly ElementCollection<IOperatingSystemDaqRaster> operatingSystemDaqRasters = new ElementCollection<IOperatingSystemDaqRaster>();

        private readonly ElementCollection<INvRamDataBlock> nvRamDataBlocks = new ElementCollection<INvRamDataBlock>();

        /// <summary>
        /// Starts at 0; no range is checked on a write.
        /// </summary>
        private double operatingSystemCycleTime;

        #endregion

        #region Properties

        /// <summary>
        /// Set only from within this assembly; Vpu assigns itself here when it builds its target
        /// software.
        /// </summary>
        public IVpu Owner { get; internal set; }

        public ITargetSoftwareConfiguration Configuration
        {
            get { return configuration; }
        }

        public double OperatingSystemCycleTime
        {
            get { return operatingSystemCycleTime; }
            set { SetProperty(ref operatingSystemCycleTime, value); }
        }

        public IReadOnlyElementCollection<IOperatingSystemDaqRaster> OperatingSystemDaqRasters
        {
            get { return operatingSystemDaqRasters; }
        }

        public IXcpServiceInstance InternalXcpService
        {
            get { return internalXcpService; }
        }

        public IXcpServiceInstance ExternalXcpService
        {
            get { return externalXcpService; }
        }

        public IReadOnlyElementCollection<INvRamDataBlock> NvRamDataBlocks
        {
            get { return nvRamDataBlocks; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetSoftware"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public TargetSoftware(Guid id)
            : base(id)
        {
            // Only the two XCP services receive an owner from this class. The configuration,
            // rasters and NVRAM blocks get none.
            internalXcpService.Owner = this;
            externalXcpService.Owner = this;
            Attach(configuration);
            Attach(internalXcpService);
            Attach(externalXcpService);
            Attach(operatingSystemDaqRasters);
            Attach(nvRamDataBlocks);
        }

        #endregion

        #region Methods

        /// <summary>
        /// A fresh Guid, then the same path as a raster passed in by a caller.
        /// </summary>
        public IOperatingSystemDaqRaster AddNewOperatingSystemDaqRaster()
        {
            IOperatingSystemDaqRaster raster = new OperatingSystemDaqRaster(Guid.NewGuid());
            AddOperatingSystemDaqRaster(raster);
            return raster;
        }

        public void AddOperatingSystemDaqRaster(IOperatingSystemDaqRaster operatingSystemDaqRaster)
        {
            // The raster gets no owner, unlike the XCP services.
            operatingSystemDaqRasters.Add(operatingSystemDaqRaster);
        }

        public void RemoveOperatingSystemDaqRaster(IOperatingSystemDaqRaster operatingSystemDaqRaster)
        {
            operatingSystemDaqRasters.Remove(operatingSystemDaqRaster);
        }

        public INvRamDataBlock AddNewNvRamDataBlock()
        {
            INvRamDataBlock block = new NvRamDataBlock(Guid.NewGuid());
            // Calls the overload that takes a block. Despite its name, that overload adds the
            // given block rather than creating one.
            AddNewNvRamDataBlock(block);
            return block;
        }

        public void AddNewNvRamDataBlock(INvRamDataBlock nvRamDataBlock)
        {
            nvRamDataBlocks.Add(nvRamDataBlock);
        }

        public void RemoveNewNvRamDataBlock(INvRamDataBlock nvRamDataBlock)
        {
            // Only takes the block out of the collection; no owner is touched, since none was set
            // on adding.
            nvRamDataBlocks.Remove(nvRamDataBlock);
        }

        #endregion
    }
}
