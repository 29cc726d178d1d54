namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// Common interface for <see cref="PropertyChangedEventArgsExt{TSource}"/> and <see cref="PropertyChangedEventArgsExt{TSource,TValue}"/> .
    /// </summary>
    public interface IPropertyChangedEventArgs
    {
        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        string PropertyName { get; }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        object PropertyValue { get; }
    }
}
