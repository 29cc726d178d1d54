using System.ComponentModel;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the file reference-interface.
    /// </summary>
    public interface IFileReference : INamedSimulationObject
    {
        /// <summary>
        /// Gets the file type.
        /// </summary>
        FileType FileType { get; }

        /// <summary>
        /// Gets the file reference.
        /// </summary>
        FileInfo Reference { get; }

        /// <summary>
        /// Gets a value indicating whether the file reference is valid. Default value is <c>false</c>.
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Gets the checksum.
        /// </summary>
        string Checksum { get; }

        /// <summary>
        /// Gets or sets the preferred relative path. This can be used to define the destination path after a file has been copied. Default value is an empty string.
        /// </summary>
        string PreferredRelativePath { get; set; }

        /// <summary>
        /// Tries to set a valid file name.
        /// Before calling it will be checked if the file name is not <c>null</c> or empty, if a file with the given path does exist
        /// and if the file reference differs from the current one.
        /// The ratio for not setting the file name is delivered via log output.
        /// If all checks were okay and the file reference issued from the file name is valid,
        /// the <see cref="IFileReference.IsValid"/> property will be set to <c>true</c> and the <see cref="INotifyPropertyChanged.PropertyChanged"/> event will be called.
        /// </summary>
        /// <param name="fileName">The file name or path.</param>
        void SetFileName(string fileName);
    }
}
