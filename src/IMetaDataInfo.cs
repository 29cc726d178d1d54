using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the meta-data info-interface.
    /// </summary>
    public interface IMetaDataInfo : ISimulationObject
    {
        /// <summary>
        /// Gets or sets the author.
        /// </summary>
        string Author { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the generation date.
        /// </summary>
        DateTime GenerationDate { get; set; }
    }
}
