namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides a read-only collection of references to simulation objects that other objects own.
    /// </summary>
    /// <typeparam name="T">Type of the referenced simulation object.</typeparam>
    public interface IReadOnlyReferenceCollection<out T> : IReadOnlyElementCollection<T>, IReferenceHolder
    {
    }
}
