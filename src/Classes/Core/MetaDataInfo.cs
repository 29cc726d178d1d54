using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Meta-data of a simulation system or a VPU.
    /// </summary>
    public class MetaDataInfo : SimulationObject, IMetaDataInfo
    {
        #region Fields

        private string author;

        private string description;

        private DateTime generationDate;

        #endregion

        #region Properties

        public string Author
        {
            get { return author; }
            set { SetProperty(ref author, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public DateTime GenerationDate
        {
            get { return generationDate; }
            set { SetProperty(ref generationDate, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataInfo"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public MetaDataInfo(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
