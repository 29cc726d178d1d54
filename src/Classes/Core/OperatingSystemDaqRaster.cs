using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A DAQ raster of the target's operating system.
    /// </summary>
    public class OperatingSystemDaqRaster : NamedSimulationObject, IOperatingSystemDaqRaster
    {
        #region Fields

        private double rate;

        private uint rasterIndex;

        #endregion

        #region Properties

        public double Rate
        {
            get { return rate; }
            set { SetProperty(ref rate, value); }
        }

        public uint RasterIndex
        {
            get { return rasterIndex; }
            set { SetProperty(ref rasterIndex, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OperatingSystemDaqRaster"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public OperatingSystemDaqRaster(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
