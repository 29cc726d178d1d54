using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the nvram data block-interface.
    /// </summary>
    public interface INvRamDataBlock : INamedSimulationObject
    {
        /// <summary>
        /// Gets or sets the block length.
        /// </summary>
        ulong BlockLength { get; set; }

        /// <summary>
        /// Gets or sets the NVRAM block id.
        /// </summary>
        ulong NvRamBlockId { get; set; }

        /// <summary>
        /// Gets or sets the ROM block id.
        /// </summary>
        ulong RomBlockId { get; set; }

        /// <summary>
        /// Gets or sets type of the management type.
        /// </summary>
        BlockManagementType ManagementType { get; set; }
    }
}
