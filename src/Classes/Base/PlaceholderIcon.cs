using System.Drawing;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// The type icons' art is missing: every <see cref="IIconProvider"/> gives this one blank 16x16 placeholder.
    /// </summary>
    internal static class PlaceholderIcon
    {
        #region Fields

        private static Image image;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the blank placeholder image, made on first use.
        /// </summary>
        internal static Image Image
        {
            get { return image ?? (image = new Bitmap(16, 16)); }
        }

        #endregion
    }
}
