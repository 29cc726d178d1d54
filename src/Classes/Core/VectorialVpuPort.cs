using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A VPU port with one data element for each index of its array.
    /// </summary>
    public class VectorialVpuPort : VpuPortBase, IVectorialVpuPort
    {
        #region Fields

        private VpuPortDataElement[] elements = new VpuPortDataElement[0];

        private uint arraySize;

        #endregion

        #region Properties

        public uint ArraySize
        {
            get { return arraySize; }
            set
            {
                for (uint index = value; index < arraySize; index++)
                {
                    Detach(elements[index]);
                    elements[index].Owner = null;
                }

                Array.Resize(ref elements, (int)value);
                for (uint index = arraySize; index < value; index++)
                {
                    elements[index] = new VpuPortDataElement(Guid.NewGuid(), this, index);
                    Attach(elements[index]);
                }

                SetProperty(ref arraySize, value);
            }
        }

        /// <summary>
        /// Gets the data elements, one for each index.
        /// </summary>
        public IVpuPortDataElement[] Elements
        {
            get { return elements; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VectorialVpuPort"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public VectorialVpuPort(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
