/*
 * Points to one file on disk, with a fixed file type, and records whether a file has been set and
 * the MD5 checksum of its content. SetFileName is the only way to set the file, the validity and
 * the checksum. It traces a message and returns without any change for an empty name, a missing
 * file or the path already referenced.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A reference to a file of a given type, with the MD5 checksum of its content.
    /// </summary>
    public class FileReference : NamedSimulationObject, IFileReference
    {
        #region Fields

        private readonly FileType fileType;

        private FileInfo reference;

        /// <summary>
        /// Starts false; SetFileName only ever sets it to true.
        /// </summary>
        private bool isValid;

        private string checksum;

        private string preferredRelativePath = string.Empty;

        #endregion

        #region Properties

        public FileType FileType
        {
            get { return fileType; }
        }

        public FileInfo Reference
        {
            get { return reference; }
        }

        public bool IsValid
        {
            get { return isValid; }
        }

        public string Checksum
        {
            get { return checksum; }
        }

        public string PreferredRelativePath
        {
            get { return preferredRelativePath; }
            set { SetProperty(ref preferredRelativePath, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FileReference"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="fileType">The file type.</param>
        /// <param name="name">The name.</param>
        public FileReference(Guid id, FileType fileType, string name)
            : base(id)
        {
            this.fileType = fileType;
            Name = name;
        }

        #endregion

        #region Methods

        public void SetFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                Trace.WriteLine(string.Format("File reference '{0}' not set: the file name is empty.", Name));
                return;
            }

            var file = new FileInfo(fileName);
            if (!file.Exists)
            {
                Trace.WriteLine(string.Format("File reference '{0}' not set: the file '{1}' does not exist.", Name, file.FullName));
                return;
            }

            // Paths are compared in full form, so the same file reached through another relative
            // path is still caught. Such a call keeps the checksum from the earlier call, even if
            // the content has changed since then.
            if (reference != null && reference.FullName == file.FullName)
            {
                Trace.WriteLine(string.Format("File reference '{0}' not set: the file '{1}' is referenced already.", Name, file.FullName));
                return;
            }

            string hash;
            using (MD5 md5 = MD5.Create())
            {
                // Reads the whole file and writes each of the 16 hash bytes as two lower-case hex
                // digits, which gives 32 characters; for example, the byte 0x0A becomes "0a". The
                // hash is computed before any field is set, so a read failure leaves the reference
                // unchanged.
                hash = string.Concat(md5.ComputeHash(File.ReadAllBytes(file.FullName)).Select(item => item.ToString("x2")));
            }

            // Three separate notifications follow, in this order. IsValid raises one only on the
            // first success, because SetProperty skips equal values.
            SetProperty(ref reference, file, nameof(Reference));
            SetProperty(ref isValid, true, nameof(IsValid));
            SetProperty(ref checksum, hash, nameof(Checksum));
        }

        #endregion
    }
}
