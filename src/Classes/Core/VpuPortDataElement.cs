using System;
using System.Drawing;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A data element of a VPU port; a scalar port has one, a vectorial port one for each index.
    /// </summary>
    public class VpuPortDataElement : NamedSimulationObject, IVpuPortDataElement
    {
        #region Fields

        private readonly uint elementIndex;

        private double initialValue;

        private bool isConnected;

        private IVpuPortDataElement sourceElementReference;

        #endregion

        #region Properties

        public IVpuPortBase Owner { get; internal set; }

        public Image TypeIcon
        {
            get { return PlaceholderIcon.Image; }
        }

        /// <summary>
        /// Gets or sets the name; while none is set, it is the name of the port.
        /// </summary>
        public override string Name
        {
            get { return base.Name ?? Owner?.Name; }
        }

        public double InitialValue
        {
            get { return initialValue; }
            set { SetProperty(ref initialValue, value); }
        }

        public uint InternalAccessIndex
        {
            get { return Owner.AccessIndex + elementIndex; }
        }

        public uint ElementIndex
        {
            get { return elementIndex; }
        }

        public bool IsConnected
        {
            get { return isConnected; }
            set { SetProperty(ref isConnected, value); }
        }

        public IVpuPortDataElement SourceElementReference
        {
            get { return sourceElementReference; }
            set { SetProperty(ref sourceElementReference, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuPortDataElement"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="owner">The port that owns the element.</param>
        /// <param name="elementIndex">The index of the element in its port.</param>
        public VpuPortDataElement(Guid id, IVpuPortBase owner, uint elementIndex)
            : base(id)
        {
            Owner = owner;
            this.elementIndex = elementIndex;
        }

        #endregion
    }
}
