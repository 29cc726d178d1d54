/*
 * Models one virtual processing unit and owns its parts: metadata, target simulation module, file
 * references, target software, ports and bus controllers. The constructor makes the VPU the target
 * software's owner and attaches every part. Ports and bus controllers come and go through add and
 * remove methods, which set or clear each one's Owner. The VPU's own configuration is not stored
 * here. It is looked up in the owning simulation system's project configuration on each read.
 */
using System;
using System.Drawing;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A virtual processing unit: its ports, bus controllers, target software, simulation module and files.
    /// </summary>
    public class Vpu : NamedSimulationObject, IVpu
    {
        #region Fields

        /// <summary>
        /// The four child objects below are created with their own new Guids. Being readonly, they
        /// are never null and never replaced.
        /// </summary>
        private readonly MetaDataInfo metaData = new MetaDataInfo(Guid.NewGuid());

        private readonly TargetSimulationModule targetSimulationModule = new TargetSimulationModule(Guid.NewGuid());

        private readonly VpuFileReferences vpuFileReferences = new VpuFileReferences(Guid.NewGuid());

        private readonly TargetSoftware targetSoftware = new TargetSoftware(Guid.NewGuid());

        private readonly ElementCollection<IVpuPortBase> vpuPorts = new ElementCollection<IVpuPortBase>();

        private readonly ElementCollection<IBusController> busControllers = new ElementCollection<IBusController>();

        private VpuKind vpuKind;

        private string downloadedFileIdentificationHash;

        private bool codeCoverageSupported;

        /// <summary>
        /// A plain string with no check; null until set.
        /// </summary>
        private string vpuSimulationDenialReason;

        #endregion

        #region Properties

        /// <summary>
        /// Only code in this assembly can set it, and the Configuration lookup depends on it.
        /// </summary>
        public ISimulationSystem Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        /// <summary>
        /// Read through the target software's configuration on every access, so it follows changes
        /// made there. It has no setter of its own.
        /// </summary>
        public SerialBaudRate PreBuildSerialCommunicationBaudRate
        {
            get { return targetSoftware.Configuration.CommandInterpreterSerialBaudRate; }
        }

        public IMetaDataInfo MetaData
        {
            get { return metaData; }
        }

        public VpuKind VpuKind
        {
            get { return vpuKind; }
            set { SetProperty(ref vpuKind, value); }
        }

        public ITargetSimulationModule TargetSimulationModule
        {
            get { return targetSimulationModule; }
        }

        public IVpuFileReferences VpuFileReferences
        {
            get { return vpuFileReferences; }
        }

        public IReadOnlyElementCollection<IVpuPortBase> VpuPorts
        {
            get { return vpuPorts; }
        }

        public IReadOnlyElementCollection<IBusController> BusControllers
        {
            get { return busControllers; }
        }

        public ITargetSoftware TargetSoftware
        {
            get { return targetSoftware; }
        }

        public string DownloadedFileIdentificationHash
        {
            get { return downloadedFileIdentificationHash; }
            set { SetProperty(ref downloadedFileIdentificationHash, value); }
        }

        public bool CodeCoverageSupported
        {
            get { return codeCoverageSupported; }
            set { SetProperty(ref codeCoverageSupported, value); }
        }

        public IVpuConfiguration Configuration
        {
            // Searches the owner's project configuration for the entry whose ReferencedVpu is this
            // very object. It yields null when the VPU has no owner or no entry refers to it. The
            // search runs on every read, so entries added or removed later are reflected.
            get { return Owner?.ProjectConfiguration.VpuConfigurations.FirstOrDefault(item => item.ReferencedVpu == this); }
        }

        public string VpuSimulationDenialReason
        {
            get { return vpuSimulationDenialReason; }
            set { SetProperty(ref vpuSimulationDenialReason, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Vpu"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public Vpu(Guid id)
            : base(id)
        {
            // Only the target software gets an owner here; the other children are attached without
            // one.
            targetSoftware.Owner = this;
            Attach(metaData);
            Attach(targetSimulationModule);
            Attach(vpuFileReferences);
            Attach(targetSoftware);
            Attach(vpuPorts);
            Attach(busControllers);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The caller supplies the id, unlike the factory methods of TargetSoftware, which draw a
        /// new Guid.
        /// </summary>
        public IScalarVpuPort AddNewScalarVpuPort(Guid id)
        {
            var vpuPort = new ScalarVpuPort(id);
            AddScalarVpuPort(vpuPort);
            return vpuPort;
        }

        public void AddScalarVpuPort(IScalarVpuPort vpuPort)
        {
            // Both port kinds go through AddVpuPort, so the owner is set the same way for each.
            AddVpuPort(vpuPort);
        }

        public IVectorialVpuPort AddNewVectorialVpuPort(Guid id)
        {
            var vpuPort = new VectorialVpuPort(id);
            AddVectorialVpuPort(vpuPort);
            return vpuPort;
        }

        public void AddVectorialVpuPort(IVectorialVpuPort vpuPort)
        {
            AddVpuPort(vpuPort);
        }

        public void RemoveVpuPort(IVpuPortBase vpuPort)
        {
            // The port is taken out first, then its owner is cleared. The cast on the next line
            // needs a VpuPortBase.
            vpuPorts.Remove(vpuPort);
            ((VpuPortBase)vpuPort).Owner = null;
        }

        public IBusController AddNewBusController(Guid id, BusProtocolType protocolType)
        {
            // Can selects the CAN-specific subclass; any other protocol builds the general
            // controller with that protocol. Example: BusProtocolType.Can yields a
            // CanBusController, and any other value yields a BusController carrying that value.
            BusController busController = protocolType == BusProtocolType.Can ? new CanBusController(id) : new BusController(id, protocolType);
            AddBusController(busController);
            return busController;
        }

        /// <summary>
        /// The argument must be a BusController or a subclass of it, as the cast on the next line
        /// needs. The owner is set before the controller joins the collection.
        /// </summary>
        public void AddBusController(IBusController busController)
        {
            ((BusController)busController).Owner = this;
            busControllers.Add(busController);
        }

        public void RemoveBusController(IBusController busController)
        {
            // Removed first, then the owner is cleared, so a removed controller no longer points
            // back to this VPU.
            busControllers.Remove(busController);
            ((BusController)busController).Owner = null;
        }

        /// <summary>
        /// Shared by both port kinds. It needs a VpuPortBase for the cast and sets Owner before
        /// adding, so any port in the collection already points back to this VPU.
        /// </summary>
        private void AddVpuPort(IVpuPortBase vpuPort)
        {
            ((VpuPortBase)vpuPort).Owner = this;
            vpuPorts.Add(vpuPort);
        }

        #endregion
    }
}
