using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An XCP service of a target software, reached over TCP.
    /// </summary>
    public class XcpServiceInstance : SimulationObject, IXcpServiceInstance
    {
        #region Fields

        private ushort tcpPort;

        private uint tcpPacketSize;

        #endregion

        #region Properties

        public ITargetSoftware Owner { get; internal set; }

        public ushort TcpPort
        {
            get { return tcpPort; }
            set { SetProperty(ref tcpPort, value); }
        }

        public uint TcpPacketSize
        {
            get { return tcpPacketSize; }
            set { SetProperty(ref tcpPacketSize, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XcpServiceInstance"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public XcpServiceInstance(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
