/*
 * Groups the files that belong to one VPU: four single files of fixed type created up front, plus
 * growable lists of variable description and custom files. The constructor attaches all six parts
 * to this object, so they exist for its whole lifetime and are never replaced. Callers read the
 * lists through read-only interfaces and change them only through the add and remove methods.
 * Those methods either create a new reference with a fresh Guid and a null name, or take a
 * reference supplied by the caller.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The files of a VPU: its meta-data, executable, download and symbol table files, variable descriptions and custom files.
    /// </summary>
    public class VpuFileReferences : SimulationObject, IVpuFileReferences
    {
        #region Fields

        /// <summary>
        /// Each fixed reference gets a new Guid and is named after its property through nameof, so
        /// this one is named MetaDataFile.
        /// </summary>
        private readonly FileReference metaDataFile = new FileReference(Guid.NewGuid(), FileType.Vpu, nameof(MetaDataFile));

        private readonly FileReference executableFile = new FileReference(Guid.NewGuid(), FileType.VpuExecutableFile, nameof(ExecutableFile));

        private readonly FileReference downloadFile = new FileReference(Guid.NewGuid(), FileType.VpuDownloadFile, nameof(DownloadFile));

        private readonly FileReference symbolTableFile = new FileReference(Guid.NewGuid(), FileType.Map, nameof(SymbolTableFile));

        private readonly ElementCollection<IFileReference> variableDescriptions = new ElementCollection<IFileReference>();

        private readonly ElementCollection<IFileReference> customFiles = new ElementCollection<IFileReference>();

        #endregion

        #region Properties

        public IFileReference MetaDataFile
        {
            get { return metaDataFile; }
        }

        public IFileReference ExecutableFile
        {
            get { return executableFile; }
        }

        public IFileReference DownloadFile
        {
            get { return downloadFile; }
        }

        public IFileReference SymbolTableFile
        {
            get { return symbolTableFile; }
        }

        public IReadOnlyElementCollection<IFileReference> VariableDescriptions
        {
            get { return variableDescriptions; }
        }

        public IReadOnlyElementCollection<IFileReference> CustomFiles
        {
            get { return customFiles; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuFileReferences"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public VpuFileReferences(Guid id)
            : base(id)
        {
            // Field initializers have already run when this body executes, so every part exists
            // and can be attached; being readonly, they stay the same objects afterwards.
            Attach(metaDataFile);
            Attach(executableFile);
            Attach(downloadFile);
            Attach(symbolTableFile);
            Attach(variableDescriptions);
            Attach(customFiles);
        }

        #endregion

        #region Methods

        public IFileReference AddNewVariableDescription()
        {
            // New variable descriptions are typed Asap2 and have no name; the created reference
            // goes through AddVariableDescription, so both ways of adding share one insertion
            // point.
            IFileReference fileReference = new FileReference(Guid.NewGuid(), FileType.Asap2, null);
            AddVariableDescription(fileReference);
            return fileReference;
        }

        public void AddVariableDescription(IFileReference fileReference)
        {
            variableDescriptions.Add(fileReference);
        }

        public void RemoveVariableDescription(IFileReference fileReference)
        {
            // This method ignores the result of Remove and does not check whether the reference
            // was in the list.
            variableDescriptions.Remove(fileReference);
        }

        public IFileReference AddNewCustomFile()
        {
            IFileReference fileReference = new FileReference(Guid.NewGuid(), FileType.Custom, null);
            AddCustomFile(fileReference);
            return fileReference;
        }

        public void AddCustomFile(IFileReference fileReference)
        {
            customFiles.Add(fileReference);
        }

        public void RemoveCustomFile(IFileReference fileReference)
        {
            customFiles.Remove(fileReference);
        }

        #endregion
    }
}
