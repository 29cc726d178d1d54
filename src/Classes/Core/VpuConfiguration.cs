/*
 * Holds the per-VPU settings of a project configuration: a display name, drift, offset, code
 * coverage target directory and serial port, each written through the base class SetProperty. The
 * configured VPU is fixed at construction, and its name is read once then to seed VpuName, which
 * is kept in its own field from then on.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The settings of one VPU in the project configuration.
    /// </summary>
    public class VpuConfiguration : SimulationObject, IVpuConfiguration
    {
        #region Fields

        /// <summary>
        /// Readonly, so a configuration stays bound to the same VPU for its whole lifetime; only
        /// its name is copied out of it.
        /// </summary>
        private readonly IVpu referencedVpu;

        private string vpuName;

        private double drift;

        private double offset;

        /// <summary>
        /// Starts as an empty string rather than null, so readers get a usable value until a
        /// directory is set.
        /// </summary>
        private string codeCoverageTargetDirectory = string.Empty;

        private SerialPortEnum comPort = SerialPortEnum.ComPort3;

        #endregion

        #region Properties

        public IProjectConfiguration Owner { get; internal set; }

        public string VpuName
        {
            get { return vpuName; }
            set { SetProperty(ref vpuName, value); }
        }

        public double Drift
        {
            get { return drift; }
            set { SetProperty(ref drift, value); }
        }

        public double Offset
        {
            get { return offset; }
            set { SetProperty(ref offset, value); }
        }

        public string CodeCoverageTargetDirectory
        {
            get { return codeCoverageTargetDirectory; }
            set { SetProperty(ref codeCoverageTargetDirectory, value); }
        }

        public SerialPortEnum ComPort
        {
            get { return comPort; }
            set { SetProperty(ref comPort, value); }
        }

        public IVpu ReferencedVpu
        {
            get { return referencedVpu; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuConfiguration"/> class for a VPU, named after it.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="referencedVpu">The configured VPU.</param>
        public VpuConfiguration(Guid id, IVpu referencedVpu)
            : base(id)
        {
            this.referencedVpu = referencedVpu;
            // Dereferences referencedVpu, so passing null throws here.
            vpuName = referencedVpu.Name;
        }

        #endregion
    }
}
