namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// An enum value together with its translation and its acronym.
    /// </summary>
    /// <typeparam name="T">The enum type.</typeparam>
    public class ValueTranslation<T> where T : struct
    {
        #region Fields

        private readonly T value;
        private readonly RalsatraMessageBase translation;
        private readonly RalsatraMessageBase acronym;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueTranslation&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <param name="translation">The translation of the value.</param>
        /// <param name="acronym">The acronym of the value.</param>
        internal ValueTranslation(T value, RalsatraMessageBase translation, RalsatraMessageBase acronym)
        {
            this.value = value;
            this.translation = translation;
            this.acronym = acronym;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the enum value.
        /// </summary>
        public T Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the translation of the value.
        /// </summary>
        public RalsatraMessageBase Translation
        {
            get { return this.translation; }
        }

        /// <summary>
        /// Gets the acronym of the value.
        /// </summary>
        public RalsatraMessageBase Acronym
        {
            get { return this.acronym; }
        }
        #endregion
    }
}
