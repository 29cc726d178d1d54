namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the vpu file references-interface.
    /// </summary>
    public interface IVpuFileReferences : ISimulationObject
    {
        /// <summary>
        /// Gets the meta data file.
        /// </summary>
        IFileReference MetaDataFile { get; }

        /// <summary>
        /// Gets the executable file.
        /// </summary>
        IFileReference ExecutableFile { get; }

        /// <summary>
        /// Gets the download file.
        /// </summary>
        IFileReference DownloadFile { get; }

        /// <summary>
        /// Gets the symbol table file.
        /// </summary>
        IFileReference SymbolTableFile { get; }

        /// <summary>
        /// Gets the variable descriptions.
        /// </summary>
        IReadOnlyElementCollection<IFileReference> VariableDescriptions { get; }

        /// <summary>
        /// Gets the custom files.
        /// </summary>
        IReadOnlyElementCollection<IFileReference> CustomFiles { get; }

        /// <summary>
        /// Adds a new variable description.
        /// </summary>
        /// <returns>The new variable description.</returns>
        IFileReference AddNewVariableDescription();

        /// <summary>
        /// Adds a variable description.
        /// </summary>
        /// <param name="fileReference">The file reference.</param>
        void AddVariableDescription(IFileReference fileReference);

        /// <summary>
        /// Removes a variable description.
        /// </summary>
        /// <param name="fileReference">The file reference.</param>
        void RemoveVariableDescription(IFileReference fileReference);

        /// <summary>
        /// Adds a new custom file.
        /// </summary>
        /// <returns>The new custom file.</returns>
        IFileReference AddNewCustomFile();

        /// <summary>
        /// Adds a custom file.
        /// </summary>
        /// <param name="fileReference">The file reference.</param>
        void AddCustomFile(IFileReference fileReference);

        /// <summary>
        /// Removes a custom file.
        /// </summary>
        /// <param name="fileReference">The file reference.</param>
        void RemoveCustomFile(IFileReference fileReference);
    }
}
