using System.Drawing;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides an icon for the type of that object.
    /// </summary>
    public interface IIconProvider
    {
        /// <summary>
        /// Gets the icon that describes the type of the object that implements this interface.
        /// </summary>
        Image TypeIcon { get; }
    }
}
