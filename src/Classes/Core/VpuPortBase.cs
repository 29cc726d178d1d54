using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The base of the scalar and the vectorial VPU ports.
    /// </summary>
    public abstract class VpuPortBase : NamedSimulationObject, IVpuPortBase
    {
        #region Fields

        private VpuPortDirection direction;

        private uint accessIndex;

        private VpuPortTransmissionFunction transmissionFunction;

        private string unit;

        private string description;

        private string origin;

        #endregion

        #region Properties

        /// <summary>
        /// Set by the owning VPU and null again after the port is removed from it.
        /// </summary>
        public IVpu Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        public VpuPortDirection Direction
        {
            get { return direction; }
            set { SetProperty(ref direction, value); }
        }

        /// <summary>
        /// Vectorial elements derive their internal access index from this value: 10 with three
        /// elements gives 10, 11 and 12.
        /// </summary>
        public uint AccessIndex
        {
            get { return accessIndex; }
            set { SetProperty(ref accessIndex, value); }
        }

        public VpuPortTransmissionFunction TransmissionFunction
        {
            get { return transmissionFunction; }
            set { SetProperty(ref transmissionFunction, value); }
        }

        public string Unit
        {
            get { return unit; }
            set { SetProperty(ref unit, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public string Origin
        {
            get { return origin; }
            set { SetProperty(ref origin, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuPortBase"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        protected VpuPortBase(Guid id)
            : base(id)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the data elements of a scalar or a vectorial port.
        /// </summary>
        /// <param name="vpuPort">The VPU port.</param>
        /// <returns>The data elements in index order.</returns>
        internal static IVpuPortDataElement[] ElementsOf(IVpuPortBase vpuPort)
        {
            // A scalar port's single element is wrapped in a new one-element array. Anything not
            // scalar is cast to IVectorialVpuPort and throws InvalidCastException if it is
            // neither.
            return vpuPort is IScalarVpuPort scalarPort ? new[] { scalarPort.Element } : ((IVectorialVpuPort)vpuPort).Elements;
        }

        #endregion
    }
}
