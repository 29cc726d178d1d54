using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A VPU port with one data element.
    /// </summary>
    public class ScalarVpuPort : VpuPortBase, IScalarVpuPort
    {
        #region Fields

        private readonly VpuPortDataElement element;

        #endregion

        #region Properties

        public IVpuPortDataElement Element
        {
            get { return element; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScalarVpuPort"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public ScalarVpuPort(Guid id)
            : base(id)
        {
            element = new VpuPortDataElement(Guid.NewGuid(), this, 0);
            Attach(element);
        }

        #endregion
    }
}
