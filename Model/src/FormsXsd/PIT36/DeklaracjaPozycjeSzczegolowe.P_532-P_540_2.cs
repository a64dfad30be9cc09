/*
 * Holds a group of optional PIT-36 positions so that XmlSerializer can tell an absent field from a
 * zero or default one. Each value-type position has three members: a hidden XML-mapped `...Value`
 * property, a hidden `...Specified` flag, and a public nullable wrapper that callers use. The
 * wrapper's getter and setter keep the pair consistent. XmlSerializer writes an element only while
 * its flag is true, and sets the flag when it reads the element. The string positions have no flag
 * and rely on null instead.
 */
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36
{

    public partial class DeklaracjaPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlIgnore]
        public long? P_526
        {
            // The getter reads the flag, not the stored number, so a cleared field returns null
            // even though `P_526Value` still holds 0.
            get => P_526ValueSpecified ? P_526Value : default(long?);
            set
            {
                // Clearing stores 0 and sets the flag false. For example, `P_526 = 5` then `P_526
                // = null` leaves Value 0 and Specified false, and the getter returns null.
                P_526Value = value.GetValueOrDefault();
                P_526ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElement("P_532")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_532Value
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer pairs this flag with `P_532Value` by the `Specified` name suffix. While it
        /// is false the element is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_532ValueSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore]
        public long? P_532
        {
            // Zero and absent stay distinct. `P_532 = 0` gives Value 0 with Specified true, so the
            // element is written as 0, while `P_532 = null` omits it.
            get => P_532ValueSpecified ? P_532Value : default(long?);
            set
            {
                P_532Value = value.GetValueOrDefault();
                P_532ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// `TWybor1` is a value type, since it is wrapped in `Nullable`. The flag below decides
        /// whether `P_536_1` appears at all, regardless of what this field holds.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_536_1")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_536_1Value
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_536_1ValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TWybor1? P_536_1
        {
            get => P_536_1ValueSpecified ? P_536_1Value : default(TWybor1?);
            set
            {
                // When null is assigned, `default(TWybor1)` is stored, but with the flag false it
                // is never serialized or returned.
                P_536_1Value = value.GetValueOrDefault();
                P_536_1ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElement("P_536_2")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_536_2Value
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_536_2ValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TWybor1? P_536_2
        {
            get => P_536_2ValueSpecified ? P_536_2Value : default(TWybor1?);
            set
            {
                P_536_2Value = value.GetValueOrDefault();
                P_536_2ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Follows the same Value, Specified and nullable pattern as the fields above, for a
        /// country code of type `TKodKrajuWydania`.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_537A")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TKodKrajuWydania P_537AValue
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_537AValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TKodKrajuWydania? P_537A
        {
            get => P_537AValueSpecified ? P_537AValue : default(TKodKrajuWydania?);
            set
            {
                P_537AValue = value.GetValueOrDefault();
                P_537AValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// A plain string with no flag. Null leaves `P_539_2` out of the XML, while an empty string
        /// writes an empty element. Moving this declaration may change the order XmlSerializer
        /// writes the elements in.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_539_2")]
        public string P_539_2
        { get; set; }

        [System.Xml.Serialization.XmlElement("P_538")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TKodWaluty P_538Value
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_538ValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TKodWaluty? P_538
        {
            get => P_538ValueSpecified ? P_538Value : default(TKodWaluty?);
            set
            {
                P_538Value = value.GetValueOrDefault();
                P_538ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// As with `P_539_2`, null omits the element, so clear it with null rather than an empty
        /// string.
        /// </summary>
        [System.Xml.Serialization.XmlElement("P_539_1")]
        public string P_539_1
        { get; set; }

        [System.Xml.Serialization.XmlElement("P_540_1")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_540_1Value
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_540_1ValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TWybor1? P_540_1
        {
            // Both `P_540` choice fields are independent. Setting one does not clear the other, so
            // keeping them consistent is up to the caller.
            get => P_540_1ValueSpecified ? P_540_1Value : default(TWybor1?);
            set
            {
                P_540_1Value = value.GetValueOrDefault();
                P_540_1ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElement("P_540_2")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_540_2Value
        { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_540_2ValueSpecified
        { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TWybor1? P_540_2
        {
            get => P_540_2ValueSpecified ? P_540_2Value : default(TWybor1?);
            set
            {
                P_540_2Value = value.GetValueOrDefault();
                P_540_2ValueSpecified = value.HasValue;
            }
        }
    }

}
