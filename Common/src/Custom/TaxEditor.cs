namespace Common.Custom
{
    /// <summary>
    /// Sposób prezentowania pola UrzadSkarbowy.
    /// </summary>
    public enum TaxEditor
    {
        /// <summary>
        /// List tylko z najbliszym Urzędem Skarbowym.
        /// </summary>
        DropDown = 0,
        /// <summary>
        /// List najpopularniejszych Urzędów Skarbowych.
        /// </summary>
        Editable = 1,
        /// <summary>
        /// Tak jak editable tyle że z podświetlonymi wcześniejszym prefixem.
        /// </summary>
        WithPrefix = 2
    }
}
