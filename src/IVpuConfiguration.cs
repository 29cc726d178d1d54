using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the vpu configuration-interface.
    /// </summary>
    public interface IVpuConfiguration : IOwnedSimulationObject<IProjectConfiguration>
    {
        /// <summary>
        /// Gets or sets the name of the vpu.
        /// </summary>
        string VpuName { get; set; }

        /// <summary>
        /// Gets or sets the drift of the vpu.
        /// </summary>
        double Drift { get; set; }

        /// <summary>
        /// Gets or sets the offset of the vpu.
        /// </summary>
        double Offset { get; set; }

        /// <summary>
        /// Gets or sets the code coverage target directory. Default is an empty <see cref="string"/>.
        /// </summary>
        string CodeCoverageTargetDirectory { get; set; }

        /// <summary>
        /// Gets or sets the serial com port. Default is <see cref="SerialPortEnum.ComPort3"/>.
        /// </summary>
        SerialPortEnum ComPort { get; set; }

        /// <summary>
        /// Gets the referenced VPU.
        /// </summary>
        // NOTE: Refactoring because of #7868 (redundant classes)
        IVpu ReferencedVpu { get; }
    }
}
