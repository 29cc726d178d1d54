using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the vpu-interface.
    /// </summary>
    public interface IVpu : INamedSimulationObject, IOwnedSimulationObject<ISimulationSystem>, IIconProvider
    {
        /// <summary>
        /// Gets the expected serial baud rate based on the project settings.
        /// </summary>
        SerialBaudRate PreBuildSerialCommunicationBaudRate { get; }

        /// <summary>
        /// Gets the meta data info.
        /// </summary>
        IMetaDataInfo MetaData { get; }

        /// <summary>
        /// Gets or sets the kind of the target platform.
        /// </summary>
        VpuKind VpuKind { get; set; }

        /// <summary>
        /// Gets the target simulation module.
        /// </summary>
        ITargetSimulationModule TargetSimulationModule { get; }

        /// <summary>
        /// Gets the file references.
        /// </summary>
        IVpuFileReferences VpuFileReferences { get; }

        /// <summary>
        /// Gets the VPU ports.
        /// </summary>
        IReadOnlyElementCollection<IVpuPortBase> VpuPorts { get; }

        /// <summary>
        /// Gets the bus controllers of this vpu.
        /// </summary>
        IReadOnlyElementCollection<IBusController> BusControllers { get; }

        /// <summary>
        /// Gets the target software.
        /// </summary>
        ITargetSoftware TargetSoftware { get; }

        /// <summary>
        /// Gets or sets the downloaded file identification hash.
        /// </summary>
        string DownloadedFileIdentificationHash { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether code coverage is supported by this VPU. Default is <c>false</c>. Needs to be
        /// set to true explicitely by used Target Linkage Library.
        /// </summary>
        bool CodeCoverageSupported { get; set; }

        /// <summary>
        /// Gets the configuration. If a newly created VPU is not part of VEOS it returns <c>null</c>;
        /// </summary>
        IVpuConfiguration Configuration { get; }

        /// <summary>
        /// Gets or sets the VPU simulation denial reason. This is set by TargetLinkVpu at initialization and evaluated by Simulator module.
        /// </summary>
        string VpuSimulationDenialReason { get; set; }

        /// <summary>
        /// Adds a new scalar VPU port to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="id">ID of new scalar VPU port.</param>
        /// <returns>The newly generated scalar VPU port.</returns>
        IScalarVpuPort AddNewScalarVpuPort(Guid id);

        /// <summary>
        /// Adds a scalar VPU port to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="vpuPort">The scalar VPU port.</param>
        void AddScalarVpuPort(IScalarVpuPort vpuPort);

        /// <summary>
        /// Adds a new vectorial VPU port to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="id">ID of new vectorial VPU port.</param>
        /// <returns>The newly generated vectorial VPU port.</returns>
        IVectorialVpuPort AddNewVectorialVpuPort(Guid id);

        /// <summary>
        /// Adds a vectorial VPU port to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="vpuPort">The vectorial VPU port.</param>
        void AddVectorialVpuPort(IVectorialVpuPort vpuPort);

        /// <summary>
        /// Remove a VPU port from the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="vpuPort">Existing VPU port.</param>
        void RemoveVpuPort(IVpuPortBase vpuPort);

        /// <summary>
        /// Adds a new bus controller to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="id">ID of the new bus controller.</param>
        /// <param name="protocolType">The protocol type.</param>
        /// <returns>The newly generated bus controller.</returns>
        IBusController AddNewBusController(Guid id, BusProtocolType protocolType);

        /// <summary>
        /// Adds a bus controller to the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="busController">The bus controller.</param>
        void AddBusController(IBusController busController);

        /// <summary>
        /// Remove a bus controller from the <see cref="IVpu"/>.
        /// </summary>
        /// <param name="busController">Existing bus controller.</param>
        void RemoveBusController(IBusController busController);
    }
}
