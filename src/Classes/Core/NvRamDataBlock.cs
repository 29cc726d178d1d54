/*
 * Holds the settings of one NVRAM block of a target software: its length, its own block ID, a ROM
 * block ID and how the block is managed. Every setter goes through SetProperty of the base class,
 * and the class has no other logic.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An NVRAM data block of a target software.
    /// </summary>
    public class NvRamDataBlock : NamedSimulationObject, INvRamDataBlock
    {
        #region Fields

        /// <summary>
        /// Unsigned 64-bit, so a length can never be negative. No upper bound or unit is checked
        /// here, and the length starts at 0.
        /// </summary>
        private ulong blockLength;

        private ulong nvRamBlockId;

        private ulong romBlockId;

        private BlockManagementType managementType;

        #endregion

        #region Properties

        public ulong BlockLength
        {
            get { return blockLength; }
            // Each of the four setters writes through SetProperty rather than assigning the field
            // directly. Whatever the base class does on a write therefore applies to every field
            // alike.
            set { SetProperty(ref blockLength, value); }
        }

        public ulong NvRamBlockId
        {
            get { return nvRamBlockId; }
            set { SetProperty(ref nvRamBlockId, value); }
        }

        public ulong RomBlockId
        {
            get { return romBlockId; }
            set { SetProperty(ref romBlockId, value); }
        }

        public BlockManagementType ManagementType
        {
            get { return managementType; }
            set { SetProperty(ref managementType, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NvRamDataBlock"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public NvRamDataBlock(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
