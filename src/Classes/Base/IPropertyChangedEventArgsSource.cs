namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// An <see cref="EventArgs"/> for property change events.
    /// </summary>
    /// <typeparam name="TSource">Type of the event sender.</typeparam>
    public interface IPropertyChangedEventArgs<out TSource> : IPropertyChangedEventArgs
    {
        /// <summary>
        /// Gets the sender.
        /// </summary>
        TSource Sender { get; }
    }
}
