using System.ComponentModel;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// The arguments of a property change event that carry its sender and the new value.
    /// </summary>
    /// <typeparam name="TSource">Type of the event sender.</typeparam>
    public class PropertyChangedEventArgsExt<TSource> : PropertyChangedEventArgs, IPropertyChangedEventArgs<TSource>
    {
        #region Fields

        private readonly TSource sender;

        private readonly object propertyValue;

        #endregion

        #region Properties

        public TSource Sender
        {
            get { return sender; }
        }

        public object PropertyValue
        {
            get { return propertyValue; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangedEventArgsExt{TSource}"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The new value of the property.</param>
        public PropertyChangedEventArgsExt(TSource sender, string propertyName, object propertyValue)
            : base(propertyName)
        {
            this.sender = sender;
            this.propertyValue = propertyValue;
        }

        #endregion
    }

    /// <summary>
    /// The arguments of a property change event that carry its sender and the typed new value.
    /// </summary>
    /// <typeparam name="TSource">Type of the event sender.</typeparam>
    /// <typeparam name="TValue">Type of the property value.</typeparam>
    public class PropertyChangedEventArgsExt<TSource, TValue> : PropertyChangedEventArgsExt<TSource>, IPropertyChangedEventArgs<TSource, TValue>
    {
        #region Properties

        public new TValue PropertyValue
        {
            get { return (TValue)base.PropertyValue; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyChangedEventArgsExt{TSource,TValue}"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The new value of the property.</param>
        public PropertyChangedEventArgsExt(TSource sender, string propertyName, TValue propertyValue)
            : base(sender, propertyName, propertyValue)
        {
        }

        #endregion
    }
}
