namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// An <see cref="EventArgs"/> for property change events
    /// </summary>
    /// <typeparam name="TSource">Type of the event sender.</typeparam>
    /// <typeparam name="TValue">Type of the property value.</typeparam>
    public interface IPropertyChangedEventArgs<out TSource, out TValue> : IPropertyChangedEventArgs<TSource>
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        new TValue PropertyValue { get; }
    }
}
