/*
 * Maps a block of numbered XML elements, P_7 and P_20 through P_132, onto a class that
 * XmlSerializer can read and write. Each element is held by three public properties: a raw value
 * bound to the element, a bool flag that follows the serializer's Specified naming convention, and
 * a nullable wrapper for callers. The serializer writes an element only while its flag is true and
 * sets the flag when it reads one, so an absent element and a written zero stay distinct. The
 * wrapper getter derives null from the flag. Its setter writes the raw value and then the flag
 * from one argument, which keeps the pair in step. No member reads or writes another element's
 * pair.
 */
namespace Model.FormsXsd.PIT28;

using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;

public partial class DeklaracjaPozycjeSzczegolowe {
    /// <summary>
    /// Raw storage for element P_7. The serializer fills it when reading and reads it when writing.
    /// EditorBrowsable only hides it from code completion, so reflection and the serializer still
    /// see it. TWybor1_2 must be a value type, since the wrapper below puts it in Nullable.
    /// </summary>
    [XmlElementAttribute("P_7")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1_2 P_7Value {get; set;}
    /// <summary>
    /// The serializer pairs this flag with P_7Value by member name (the value property's name plus
    /// Specified), not by element name. When false, P_7 is left out on write, and reading a P_7
    /// element sets it true. XmlIgnore stops the flag from becoming an element of its own while the
    /// convention still applies.
    /// </summary>
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_7ValueSpecified {get; set;}
    
    /// <summary>
    /// XmlIgnore is required here. Without it the serializer would map this property to a second
    /// element also named P_7, and two elements with one name in the same scope make serializer
    /// construction fail. Callers use this wrapper, where null means the element is absent.
    /// </summary>
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1_2? P_7 {
        get {
            // Only the flag decides the result. Whatever P_7Value holds is ignored while the flag
            // is false, so a fresh instance, whose flag starts false, reads null.
            if (this.P_7ValueSpecified) {
                return this.P_7Value;
            }
            return null;
        }
        set {
            // For null, GetValueOrDefault stores default(TWybor1_2) rather than keeping the old
            // choice, so clearing through the wrapper leaves nothing stale in the raw property.
            this.P_7Value = value.GetValueOrDefault();
            // This uses the same argument as the line above, so after any wrapper assignment
            // P_7.HasValue equals P_7ValueSpecified, and a false flag comes with a default raw
            // value.
            this.P_7ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// P_20, P_22 and P_24 use TWybor1, which is a different type from the TWybor1_2 of P_7. A
    /// value of one cannot be assigned to the other without a conversion.
    /// </summary>
    [XmlElementAttribute("P_20")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_20Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_20ValueSpecified {get; set;}
    
    /// <summary>
    /// Assigning P_20 = null after a choice was set makes the flag false and the raw value
    /// default(TWybor1), so the next serialization writes no P_20 element.
    /// </summary>
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_20 {
        get {
            if (this.P_20ValueSpecified) {
                return this.P_20Value;
            }
            return null;
        }
        set {
            this.P_20Value = value.GetValueOrDefault();
            this.P_20ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Decimal text is written through XmlConvert in invariant culture, which keeps the decimal's
    /// scale. For example, 1234.5m is written as 1234.5 and 1234.50m as 1234.50, with a dot
    /// separator and no digit grouping on any machine culture.
    /// </summary>
    [XmlElementAttribute("P_21")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_21Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_21ValueSpecified {get; set;}
    
    /// <summary>
    /// Lifted operators make sums over wrappers null when any operand is null. With P_21 = 100m and
    /// P_23 unset, P_21 + P_23 is null, not 100m; applying ?? 0m to each operand gives 100m
    /// instead.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_21 {
        get {
            if (this.P_21ValueSpecified) {
                return this.P_21Value;
            }
            return null;
        }
        set {
            // The number is stored as given, with no rounding or range check. 10.555m keeps three
            // decimal places and -40m is accepted.
            this.P_21Value = value.GetValueOrDefault();
            this.P_21ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_22")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_22Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_22ValueSpecified {get; set;}
    
    /// <summary>
    /// Comparing wrappers uses lifted equality. P_22 == null is true exactly when
    /// P_22ValueSpecified is false, and two unset TWybor1 wrappers compare equal.
    /// </summary>
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_22 {
        get {
            if (this.P_22ValueSpecified) {
                return this.P_22Value;
            }
            return null;
        }
        set {
            this.P_22Value = value.GetValueOrDefault();
            this.P_22ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// A written zero and an absent element stay distinct. P_23 = 0m sets the flag and writes a
    /// P_23 element with text 0, while P_23 = null writes nothing. P_23Value on its own reads 0 in
    /// both cases.
    /// </summary>
    [XmlElementAttribute("P_23")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_23Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_23ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_23 {
        get {
            if (this.P_23ValueSpecified) {
                return this.P_23Value;
            }
            return null;
        }
        set {
            this.P_23Value = value.GetValueOrDefault();
            this.P_23ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_24")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_24Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_24ValueSpecified {get; set;}
    
    /// <summary>
    /// This TWybor1 wrapper returns null until a value is assigned or a P_24 element is read. The
    /// raw property's default is never exposed unless the flag is set.
    /// </summary>
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_24 {
        get {
            if (this.P_24ValueSpecified) {
                return this.P_24Value;
            }
            return null;
        }
        set {
            this.P_24Value = value.GetValueOrDefault();
            this.P_24ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Writing P_25Value directly, for example 250m, without also setting P_25ValueSpecified leaves
    /// the flag false. P_25 then still reads null and the serializer omits the element. The wrapper
    /// sets both in one assignment.
    /// </summary>
    [XmlElementAttribute("P_25")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_25Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_25ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_25 {
        get {
            if (this.P_25ValueSpecified) {
                return this.P_25Value;
            }
            return null;
        }
        set {
            this.P_25Value = value.GetValueOrDefault();
            this.P_25ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_26")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_26Value {get; set;}
    /// <summary>
    /// Setting only this flag to true, with P_26Value never written, serializes the decimal
    /// default: an element with text 0. P_26 then reads 0m rather than null.
    /// </summary>
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_26ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_26 {
        get {
            if (this.P_26ValueSpecified) {
                return this.P_26Value;
            }
            return null;
        }
        set {
            this.P_26Value = value.GetValueOrDefault();
            this.P_26ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// On read, an element such as &lt;P_27&gt;15.75&lt;/P_27&gt; sets P_27Value to 15.75m and
    /// P_27ValueSpecified to true, so P_27 returns 15.75m after deserialization.
    /// </summary>
    [XmlElementAttribute("P_27")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_27Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_27ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_27 {
        get {
            if (this.P_27ValueSpecified) {
                return this.P_27Value;
            }
            return null;
        }
        set {
            this.P_27Value = value.GetValueOrDefault();
            this.P_27ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_28")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_28Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_28ValueSpecified {get; set;}
    
    /// <summary>
    /// When the input document has no P_28 element, the serializer leaves both raw members at their
    /// defaults, 0m and false, and this getter returns null.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_28 {
        get {
            if (this.P_28ValueSpecified) {
                return this.P_28Value;
            }
            return null;
        }
        set {
            this.P_28Value = value.GetValueOrDefault();
            this.P_28ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Text the decimal parser cannot read, such as 1,5 or 12 000, makes deserialization fail with
    /// an InvalidOperationException from the serializer instead of leaving P_29 null.
    /// </summary>
    [XmlElementAttribute("P_29")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_29Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_29ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_29 {
        get {
            if (this.P_29ValueSpecified) {
                return this.P_29Value;
            }
            return null;
        }
        set {
            this.P_29Value = value.GetValueOrDefault();
            this.P_29ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Values beyond the decimal range, about ±7.9e28, cannot be read into P_30Value and also make
    /// deserialization fail. The wrapper itself does not throw, since it only copies a decimal and
    /// a bool.
    /// </summary>
    [XmlElementAttribute("P_30")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_30Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_30ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_30 {
        get {
            if (this.P_30ValueSpecified) {
                return this.P_30Value;
            }
            return null;
        }
        set {
            this.P_30Value = value.GetValueOrDefault();
            this.P_30ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_31")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_31Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_31ValueSpecified {get; set;}
    
    /// <summary>
    /// No sign or range rule is applied here. P_31 = -1250.00m is stored and written as -1250.00,
    /// because the class enforces no limits on this element.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_31 {
        get {
            if (this.P_31ValueSpecified) {
                return this.P_31Value;
            }
            return null;
        }
        set {
            this.P_31Value = value.GetValueOrDefault();
            this.P_31ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// A round trip keeps both presence and scale. P_32 = 3.10m serializes as 3.10 and reads back
    /// as 3.10m with the flag true, while an unset P_32 reads back as null.
    /// </summary>
    [XmlElementAttribute("P_32")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_32Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_32ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_32 {
        get {
            if (this.P_32ValueSpecified) {
                return this.P_32Value;
            }
            return null;
        }
        set {
            this.P_32Value = value.GetValueOrDefault();
            this.P_32ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_33")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_33Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_33ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_33 {
        get {
            if (this.P_33ValueSpecified) {
                return this.P_33Value;
            }
            return null;
        }
        // Clearing after a value was set resets the number as well as the flag. For example, P_33
        // = 420m followed by P_33 = null leaves P_33Value at 0m, so the earlier 420m does not
        // reappear if the flag is set back to true.
        set {
            this.P_33Value = value.GetValueOrDefault();
            this.P_33ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_34")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_34Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_34ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_34 {
        get {
            if (this.P_34ValueSpecified) {
                return this.P_34Value;
            }
            return null;
        }
        // The setter is two separate writes, number first and flag second. Code on another thread
        // that reads between them can see the new number paired with the old flag.
        set {
            this.P_34Value = value.GetValueOrDefault();
            this.P_34ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// P_35Value reads 0m both when the element held 0 and when it was absent. Code that must tell
    /// these cases apart reads P_35 or the flag instead.
    /// </summary>
    [XmlElementAttribute("P_35")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_35Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_35ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_35 {
        get {
            if (this.P_35ValueSpecified) {
                return this.P_35Value;
            }
            return null;
        }
        set {
            this.P_35Value = value.GetValueOrDefault();
            this.P_35ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_36")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_36Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_36ValueSpecified {get; set;}
    
    /// <summary>
    /// Integers and other implicitly convertible values pass through the nullable type. P_36 = 5
    /// stores 5m with the flag set, and it is written as 5 with no decimal places.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_36 {
        get {
            if (this.P_36ValueSpecified) {
                return this.P_36Value;
            }
            return null;
        }
        set {
            this.P_36Value = value.GetValueOrDefault();
            this.P_36ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Scale survives storage but does not affect comparison. P_37 = 2.0m and P_37 = 2m compare
    /// equal as decimals, yet the first writes 2.0 and the second writes 2.
    /// </summary>
    [XmlElementAttribute("P_37")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_37Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_37ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_37 {
        get {
            if (this.P_37ValueSpecified) {
                return this.P_37Value;
            }
            return null;
        }
        // Assigning the same number twice leaves the pair unchanged, so P_38 = 60m repeated any
        // number of times still yields one P_38 element with text 60.
        set {
            this.P_37Value = value.GetValueOrDefault();
            this.P_37ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_38")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_38Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_38ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_38 {
        get {
            if (this.P_38ValueSpecified) {
                return this.P_38Value;
            }
            return null;
        }
        set {
            this.P_38Value = value.GetValueOrDefault();
            this.P_38ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_39")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_39Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_39ValueSpecified {get; set;}
    
    /// <summary>
    /// Reading P_39 ?? 0m treats absence as zero, and P_39.GetValueOrDefault() gives the same
    /// number. Neither changes the stored flag.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_39 {
        get {
            if (this.P_39ValueSpecified) {
                return this.P_39Value;
            }
            return null;
        }
        set {
            this.P_39Value = value.GetValueOrDefault();
            this.P_39ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_40")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_40Value {get; set;}
    /// <summary>
    /// Turning this flag off and back on directly, without going through the wrapper, exposes
    /// whatever P_40Value still holds. Only the wrapper setter resets the number when clearing.
    /// </summary>
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_40ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_40 {
        get {
            if (this.P_40ValueSpecified) {
                return this.P_40Value;
            }
            return null;
        }
        set {
            this.P_40Value = value.GetValueOrDefault();
            this.P_40ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// The element name is fixed by this attribute, so renaming P_41Value in code leaves the XML
    /// name P_41 unchanged. The flag, though, must be renamed to the new name plus Specified.
    /// Otherwise the serializer stops pairing the two and writes the element every time, including
    /// when it holds 0.
    /// </summary>
    [XmlElementAttribute("P_41")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_41Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_41ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_41 {
        get {
            if (this.P_41ValueSpecified) {
                return this.P_41Value;
            }
            return null;
        }
        set {
            this.P_41Value = value.GetValueOrDefault();
            this.P_41ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_42")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_42Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_42ValueSpecified {get; set;}
    
    /// <summary>
    /// P_42 = 0.01m writes &lt;P_42&gt;0.01&lt;/P_42&gt;. Small amounts are kept exactly, because
    /// decimal stores base-ten digits rather than a binary fraction.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_42 {
        get {
            if (this.P_42ValueSpecified) {
                return this.P_42Value;
            }
            return null;
        }
        set {
            this.P_42Value = value.GetValueOrDefault();
            this.P_42ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_43")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_43Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_43ValueSpecified {get; set;}
    
    /// <summary>
    /// Through this wrapper the pair can be in only two states: flag false with P_43Value at 0m, or
    /// flag true with any number. A false flag with a nonzero number can arise only from writing
    /// P_43Value directly.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_43 {
        get {
            if (this.P_43ValueSpecified) {
                return this.P_43Value;
            }
            return null;
        }
        set {
            this.P_43Value = value.GetValueOrDefault();
            this.P_43ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_44")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_44Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_44ValueSpecified {get; set;}
    
    /// <summary>
    /// An object initializer such as new DeklaracjaPozycjeSzczegolowe { P_44 = 1800m } goes through
    /// the wrapper setter. The flag is set and the element is written without touching the hidden
    /// members by name.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_44 {
        get {
            if (this.P_44ValueSpecified) {
                return this.P_44Value;
            }
            return null;
        }
        set {
            this.P_44Value = value.GetValueOrDefault();
            this.P_44ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_45")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_45Value {get; set;}
    /// <summary>
    /// EditorBrowsable on this flag and on P_45Value affects only code completion. Both stay
    /// public, so reflection, the serializer and any caller who types the name can still read and
    /// write them.
    /// </summary>
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_45ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_45 {
        get {
            if (this.P_45ValueSpecified) {
                return this.P_45Value;
            }
            return null;
        }
        set {
            this.P_45Value = value.GetValueOrDefault();
            this.P_45ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_46")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_46Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_46ValueSpecified {get; set;}
    
    /// <summary>
    /// Two wrappers compare equal when both are null or both hold equal numbers. If P_46 and P_47
    /// are both unset, P_46 == P_47 is true; if P_46 = 0m and P_47 is unset, it is false.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_46 {
        get {
            if (this.P_46ValueSpecified) {
                return this.P_46Value;
            }
            return null;
        }
        set {
            this.P_46Value = value.GetValueOrDefault();
            this.P_46ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_47")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_47Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_47ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_47 {
        // Nothing is cached. The flag is checked on every read, so a direct change to
        // P_47ValueSpecified is seen on the next access of P_47.
        get {
            if (this.P_47ValueSpecified) {
                return this.P_47Value;
            }
            return null;
        }
        set {
            this.P_47Value = value.GetValueOrDefault();
            this.P_47ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// No namespace is given on the element, so P_48 is written in whatever namespace applies to
    /// this class during serialization.
    /// </summary>
    [XmlElementAttribute("P_48")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_48Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_48ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_48 {
        get {
            if (this.P_48ValueSpecified) {
                return this.P_48Value;
            }
            return null;
        }
        set {
            this.P_48Value = value.GetValueOrDefault();
            this.P_48ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_49")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_49Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_49ValueSpecified {get; set;}
    
    /// <summary>
    /// When the flag is false, P_49 is skipped entirely. No empty element and no nil marker is
    /// written, so a reader gets the same document as if the member did not exist.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_49 {
        get {
            if (this.P_49ValueSpecified) {
                return this.P_49Value;
            }
            return null;
        }
        set {
            this.P_49Value = value.GetValueOrDefault();
            this.P_49ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// An empty &lt;P_50/&gt; element in the input is still parsed as decimal text, and that parse
    /// fails deserialization instead of giving null. Only an absent element yields null here.
    /// </summary>
    [XmlElementAttribute("P_50")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_50Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_50ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_50 {
        get {
            if (this.P_50ValueSpecified) {
                return this.P_50Value;
            }
            return null;
        }
        set {
            this.P_50Value = value.GetValueOrDefault();
            this.P_50ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_51")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_51Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_51ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_51 {
        get {
            if (this.P_51ValueSpecified) {
                return this.P_51Value;
            }
            return null;
        }
        set {
            // A nullable argument that holds a value, such as 99.99m, passes through
            // GetValueOrDefault unchanged, so P_51Value becomes exactly 99.99m.
            this.P_51Value = value.GetValueOrDefault();
            this.P_51ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_52")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_52Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_52ValueSpecified {get; set;}
    
    /// <summary>
    /// Copying this wrapper from another instance, as in target.P_52 = source.P_52, transfers
    /// presence as well as the number. An unset source clears the target's P_52 and sets its raw
    /// value to zero.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_52 {
        get {
            if (this.P_52ValueSpecified) {
                return this.P_52Value;
            }
            return null;
        }
        set {
            this.P_52Value = value.GetValueOrDefault();
            this.P_52ValueSpecified = value != null;
        }
    }
    
    /// <summary>
    /// Large amounts within the decimal range are kept exactly. P_53 = 12345678901.23m is written
    /// digit for digit, with no exponent notation.
    /// </summary>
    [XmlElementAttribute("P_53")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_53Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_53ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_53 {
        get {
            if (this.P_53ValueSpecified) {
                return this.P_53Value;
            }
            return null;
        }
        set {
            this.P_53Value = value.GetValueOrDefault();
            this.P_53ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_54")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_54Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_54ValueSpecified {get; set;}
    
    /// <summary>
    /// Type patterns work on this wrapper directly. P_54 is decimal amount matches only when the
    /// flag is true, and it binds amount to the stored number.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_54 {
        get {
            if (this.P_54ValueSpecified) {
                return this.P_54Value;
            }
            return null;
        }
        set {
            this.P_54Value = value.GetValueOrDefault();
            this.P_54ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_55")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_55Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_55ValueSpecified {get; set;}
    
    /// <summary>
    /// Adding in place, as in P_55 += 10m, leaves an unset wrapper unset. The lifted addition with
    /// null gives null, and the setter then stores null; only a present value is increased.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_55 {
        get {
            if (this.P_55ValueSpecified) {
                return this.P_55Value;
            }
            return null;
        }
        set {
            this.P_55Value = value.GetValueOrDefault();
            this.P_55ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_56")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_56Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_56ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_56 {
        // From here on the getter is a conditional expression. It gives the same result as the if
        // form used above, and the null branch takes decimal? from the property's type.
        get => this.P_56ValueSpecified ? this.P_56Value : null;
        // The setter is written on one line but keeps the same order, number then flag, and gives
        // the same result for null and non-null arguments.
        set { this.P_56Value = value.GetValueOrDefault(); this.P_56ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_57")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_57Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_57ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_57 {
        // An unset P_57 placed in string interpolation yields empty text rather than 0, because a
        // null nullable formats as an empty string.
        get => this.P_57ValueSpecified ? this.P_57Value : null;
        set { this.P_57Value = value.GetValueOrDefault(); this.P_57ValueSpecified = value != null; }
    }
    
    /// <summary>
    /// Rounding is left to callers. P_58 = 1m / 3m stores 0.3333333333333333333333333333m, and the
    /// serializer writes all 28 decimal places.
    /// </summary>
    [XmlElementAttribute("P_58")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_58Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_58ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_58 {
        get => this.P_58ValueSpecified ? this.P_58Value : null;
        // P_59 = default(decimal?) is the same as assigning null: the flag becomes false and the
        // element is dropped. By contrast, default(decimal) is 0m and keeps the element.
        set { this.P_58Value = value.GetValueOrDefault(); this.P_58ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_59")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_59Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_59ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_59 {
        get => this.P_59ValueSpecified ? this.P_59Value : null;
        set { this.P_59Value = value.GetValueOrDefault(); this.P_59ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_60")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_60Value {get; set;}
    /// <summary>
    /// The serializer creates a new object when reading, so this flag starts false there. It
    /// becomes true only if the input holds a P_60 element.
    /// </summary>
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_60ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_60 {
        get => this.P_60ValueSpecified ? this.P_60Value : null;
        set { this.P_60Value = value.GetValueOrDefault(); this.P_60ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_61")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_61Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_61ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_61 {
        // A test such as P_61 > 0m is false for an unset wrapper, and P_61 <= 0m is false too,
        // because lifted comparisons with null give false. Neither branch of such a pair covers
        // absence.
        get => this.P_61ValueSpecified ? this.P_61Value : null;
        set { this.P_61Value = value.GetValueOrDefault(); this.P_61ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_62")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_62Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_62ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_62 {
        // P_62.Value throws InvalidOperationException when the flag is false, because the wrapper
        // is then null. P_62.GetValueOrDefault() or a HasValue check avoids the exception.
        get => this.P_62ValueSpecified ? this.P_62Value : null;
        set { this.P_62Value = value.GetValueOrDefault(); this.P_62ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_63")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_63Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_63ValueSpecified {get; set;}
    /// <summary>
    /// LINQ Max skips nulls. new[] { P_63, P_64 }.Max() returns the larger of the present values,
    /// or null when both are unset.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_63 {
        get => this.P_63ValueSpecified ? this.P_63Value : null;
        set { this.P_63Value = value.GetValueOrDefault(); this.P_63ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_64")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_64Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_64ValueSpecified {get; set;}
    /// <summary>
    /// LINQ Sum treats nulls as zero. new[] { P_64, P_65 }.Sum() is 50m when only P_64 = 50m is
    /// set, and 0m, not null, when neither is set.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_64 {
        get => this.P_64ValueSpecified ? this.P_64Value : null;
        set { this.P_64Value = value.GetValueOrDefault(); this.P_64ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_65")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_65Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_65ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_65 {
        // P_65 == 12m holds only when the flag is true and P_65Value equals 12m. An unset wrapper
        // compared with any number gives false.
        get => this.P_65ValueSpecified ? this.P_65Value : null;
        set { this.P_65Value = value.GetValueOrDefault(); this.P_65ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_66")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_66Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_66ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_66 {
        get => this.P_66ValueSpecified ? this.P_66Value : null;
        // Assigning through a conditional, as in P_66 = cond ? 5m : null, sets or clears the
        // element in one statement, because both outcomes go through the same setter.
        set { this.P_66Value = value.GetValueOrDefault(); this.P_66ValueSpecified = value != null; }
    }
    
    /// <summary>
    /// The serializer does not validate against a schema. Input without P_67 deserializes without
    /// error and leaves P_67 null.
    /// </summary>
    [XmlElementAttribute("P_67")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_67Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_67ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_67 {
        get => this.P_67ValueSpecified ? this.P_67Value : null;
        set { this.P_67Value = value.GetValueOrDefault(); this.P_67ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_68")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_68Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_68ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_68 {
        // Trace for P_68 = 75.5m: GetValueOrDefault gives 75.5m and value != null gives true. The
        // getter then returns 75.5m, and the element is written as 75.5.
        get => this.P_68ValueSpecified ? this.P_68Value : null;
        set { this.P_68Value = value.GetValueOrDefault(); this.P_68ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_69")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_69Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_69ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_69 {
        // Trace for an unset instance: P_69ValueSpecified is false, so the conditional takes the
        // null branch, and P_69 reads null even though P_69Value is 0m.
        get => this.P_69ValueSpecified ? this.P_69Value : null;
        set { this.P_69Value = value.GetValueOrDefault(); this.P_69ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_70")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_70Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_70ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_70 {
        // With the flag true and P_70Value = -0.5m, the wrapper yields -0.5m and the element text
        // is -0.5. Sign and fraction pass through unchanged.
        get => this.P_70ValueSpecified ? this.P_70Value : null;
        set { this.P_70Value = value.GetValueOrDefault(); this.P_70ValueSpecified = value != null; }
    }
    
    /// <summary>
    /// Element names are matched exactly and are case-sensitive. An input element spelled p_71 is
    /// not bound here, and P_71 stays null.
    /// </summary>
    [XmlElementAttribute("P_71")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_71Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_71ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_71 {
        get => this.P_71ValueSpecified ? this.P_71Value : null;
        set { this.P_71Value = value.GetValueOrDefault(); this.P_71ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_72")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_72Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_72ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_72 {
        get => this.P_72ValueSpecified ? this.P_72Value : null;
        set { this.P_72Value = value.GetValueOrDefault(); this.P_72ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_73")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_73Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_73ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_73 {
        // Multiplying an unset wrapper keeps the null. With P_73 unset, P_73 * 0.19m is null, and
        // assigning that result back leaves the element out.
        get => this.P_73ValueSpecified ? this.P_73Value : null;
        set { this.P_73Value = value.GetValueOrDefault(); this.P_73ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_74")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_74Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_74ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_74 {
        get => this.P_74ValueSpecified ? this.P_74Value : null;
        set { this.P_74Value = value.GetValueOrDefault(); this.P_74ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_75")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_75Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_75ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_75 {
        get => this.P_75ValueSpecified ? this.P_75Value : null;
        set { this.P_75Value = value.GetValueOrDefault(); this.P_75ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_76")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_76Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_76ValueSpecified {get; set;}
    /// <summary>
    /// Switch expressions can match the wrapper directly. In P_76 switch { null =&gt; ..., &gt; 0m
    /// =&gt; ..., _ =&gt; ... }, the null arm is reached exactly when the flag is false.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_76 {
        get => this.P_76ValueSpecified ? this.P_76Value : null;
        set { this.P_76Value = value.GetValueOrDefault(); this.P_76ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_77")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_77Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_77ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_77 {
        get => this.P_77ValueSpecified ? this.P_77Value : null;
        set { this.P_77Value = value.GetValueOrDefault(); this.P_77ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_78")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_78Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_78ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_78 {
        get => this.P_78ValueSpecified ? this.P_78Value : null;
        // The setter adds no upper bound. P_78 = decimal.MaxValue is accepted and written as
        // 79228162514264337593543950335.
        set { this.P_78Value = value.GetValueOrDefault(); this.P_78ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_79")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_79Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_79ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_79 {
        get => this.P_79ValueSpecified ? this.P_79Value : null;
        set { this.P_79Value = value.GetValueOrDefault(); this.P_79ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_80")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_80Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_80ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_80 {
        // The getter has no side effects, so calling it any number of times, for example from a
        // debugger watch, leaves the flag and number unchanged.
        get => this.P_80ValueSpecified ? this.P_80Value : null;
        set { this.P_80Value = value.GetValueOrDefault(); this.P_80ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_81")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_81Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_81ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_81 {
        get => this.P_81ValueSpecified ? this.P_81Value : null;
        set { this.P_81Value = value.GetValueOrDefault(); this.P_81ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_82")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_82Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_82ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_82 {
        // The pattern P_82 is { } v binds v as a plain decimal only when the flag is true, so the
        // wrapper does not need to be read a second time.
        get => this.P_82ValueSpecified ? this.P_82Value : null;
        set { this.P_82Value = value.GetValueOrDefault(); this.P_82ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_83")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_83Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_83ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_83 {
        get => this.P_83ValueSpecified ? this.P_83Value : null;
        set { this.P_83Value = value.GetValueOrDefault(); this.P_83ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_84")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_84Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_84ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_84 {
        get => this.P_84ValueSpecified ? this.P_84Value : null;
        // Trace for P_84 = null on a pair holding 640m and true: GetValueOrDefault yields 0m and
        // value != null yields false, leaving 0m and false.
        set { this.P_84Value = value.GetValueOrDefault(); this.P_84ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_85")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_85Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_85ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_85 {
        get => this.P_85ValueSpecified ? this.P_85Value : null;
        set { this.P_85Value = value.GetValueOrDefault(); this.P_85ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_86")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_86Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_86ValueSpecified {get; set;}
    /// <summary>
    /// Dividing by a wrapper that holds 0m throws DivideByZeroException, while dividing by an unset
    /// wrapper gives null. 100m / P_86 therefore behaves differently in the two states.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_86 {
        get => this.P_86ValueSpecified ? this.P_86Value : null;
        set { this.P_86Value = value.GetValueOrDefault(); this.P_86ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_87")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_87Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_87ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_87 {
        get => this.P_87ValueSpecified ? this.P_87Value : null;
        set { this.P_87Value = value.GetValueOrDefault(); this.P_87ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_88")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_88Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_88ValueSpecified {get; set;}
    /// <summary>
    /// LINQ Average ignores unset wrappers. new[] { P_88, P_89 }.Average() is 30m, not 15m, when
    /// only P_88 = 30m is set.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_88 {
        get => this.P_88ValueSpecified ? this.P_88Value : null;
        set { this.P_88Value = value.GetValueOrDefault(); this.P_88ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_89")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_89Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_89ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_89 {
        get => this.P_89ValueSpecified ? this.P_89Value : null;
        set { this.P_89Value = value.GetValueOrDefault(); this.P_89ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_90")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_90Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_90ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_90 {
        // This getter returns whatever scale was stored. Rounding before assignment, as in P_90 =
        // Math.Round(x, 2), limits the written places; for x = 2.345m that gives 2.34m under the
        // default to-even midpoint rule.
        get => this.P_90ValueSpecified ? this.P_90Value : null;
        set { this.P_90Value = value.GetValueOrDefault(); this.P_90ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_91")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_91Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_91ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_91 {
        get => this.P_91ValueSpecified ? this.P_91Value : null;
        set { this.P_91Value = value.GetValueOrDefault(); this.P_91ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_92")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_92Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_92ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_92 {
        get => this.P_92ValueSpecified ? this.P_92Value : null;
        // Decimal addition keeps the larger scale. P_92 = 1.5m + 2.25m stores 3.75m, and 1.50m +
        // 1.50m stores 3.00m, which is written as 3.00.
        set { this.P_92Value = value.GetValueOrDefault(); this.P_92ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_93")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_93Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_93ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_93 {
        get => this.P_93ValueSpecified ? this.P_93Value : null;
        set { this.P_93Value = value.GetValueOrDefault(); this.P_93ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_94")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_94Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_94ValueSpecified {get; set;}
    /// <summary>
    /// Null also propagates through member access. P_94?.ToString() is null for an unset wrapper,
    /// whereas P_94.ToString() returns an empty string.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_94 {
        get => this.P_94ValueSpecified ? this.P_94Value : null;
        set { this.P_94Value = value.GetValueOrDefault(); this.P_94ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_95")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_95Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_95ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_95 {
        get => this.P_95ValueSpecified ? this.P_95Value : null;
        set { this.P_95Value = value.GetValueOrDefault(); this.P_95ValueSpecified = value != null; }
    }
    
    /// <summary>
    /// When the input holds P_96 with text 0.00, the pair becomes 0.00m and true. Writing it back
    /// gives 0.00, not 0 and not an absent element.
    /// </summary>
    [XmlElementAttribute("P_96")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_96Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_96ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_96 {
        get => this.P_96ValueSpecified ? this.P_96Value : null;
        set { this.P_96Value = value.GetValueOrDefault(); this.P_96ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_97")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_97Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_97ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_97 {
        get => this.P_97ValueSpecified ? this.P_97Value : null;
        set { this.P_97Value = value.GetValueOrDefault(); this.P_97ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_98")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_98Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_98ValueSpecified {get; set;}
    /// <summary>
    /// The pattern P_98 is &gt; 100m and &lt;= 500m is false for an unset wrapper, so range tests
    /// on this property need no separate null check to stay false for absence.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_98 {
        get => this.P_98ValueSpecified ? this.P_98Value : null;
        set { this.P_98Value = value.GetValueOrDefault(); this.P_98ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_99")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_99Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_99ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_99 {
        get => this.P_99ValueSpecified ? this.P_99Value : null;
        set { this.P_99Value = value.GetValueOrDefault(); this.P_99ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_100")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_100Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_100ValueSpecified {get; set;}
    /// <summary>
    /// An explicit cast of an unset wrapper, (decimal)P_100, throws InvalidOperationException just
    /// as .Value does. The cast succeeds only when the flag is true.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_100 {
        get => this.P_100ValueSpecified ? this.P_100Value : null;
        set { this.P_100Value = value.GetValueOrDefault(); this.P_100ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_101")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_101Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_101ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_101 {
        get => this.P_101ValueSpecified ? this.P_101Value : null;
        set { this.P_101Value = value.GetValueOrDefault(); this.P_101ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_102")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_102Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_102ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_102 {
        get => this.P_102ValueSpecified ? this.P_102Value : null;
        // Setting this wrapper and any others to null leaves each raw number at 0m and each flag
        // false. That is the same state a new instance has for those members.
        set { this.P_102Value = value.GetValueOrDefault(); this.P_102ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_103")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_103Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_103ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_103 {
        get => this.P_103ValueSpecified ? this.P_103Value : null;
        set { this.P_103Value = value.GetValueOrDefault(); this.P_103ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_104")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_104Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_104ValueSpecified {get; set;}
    /// <summary>
    /// Boxing the result, as when it is stored in an object, gives a null reference for an unset
    /// wrapper and a boxed decimal otherwise.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_104 {
        get => this.P_104ValueSpecified ? this.P_104Value : null;
        set { this.P_104Value = value.GetValueOrDefault(); this.P_104ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_105")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_105Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_105ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_105 {
        get => this.P_105ValueSpecified ? this.P_105Value : null;
        set { this.P_105Value = value.GetValueOrDefault(); this.P_105ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_106")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_106Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_106ValueSpecified {get; set;}
    /// <summary>
    /// Equals follows Nullable rules. P_106.Equals(null) is true when unset, and P_106.Equals(7m)
    /// is true only when the flag is set and the number is 7m.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_106 {
        get => this.P_106ValueSpecified ? this.P_106Value : null;
        set { this.P_106Value = value.GetValueOrDefault(); this.P_106ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_107")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_107Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_107ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_107 {
        get => this.P_107ValueSpecified ? this.P_107Value : null;
        set { this.P_107Value = value.GetValueOrDefault(); this.P_107ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_108")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_108Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_108ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_108 {
        get => this.P_108ValueSpecified ? this.P_108Value : null;
        // P_108 ??= 0m sets the flag and writes a 0 element only when P_108 was unset. A present
        // value is left alone.
        set { this.P_108Value = value.GetValueOrDefault(); this.P_108ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_109")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_109Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_109ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_109 {
        get => this.P_109ValueSpecified ? this.P_109Value : null;
        set { this.P_109Value = value.GetValueOrDefault(); this.P_109ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_110")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_110Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_110ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_110 {
        get => this.P_110ValueSpecified ? this.P_110Value : null;
        // Trace for input without P_110, followed by P_110 = 3m: the flag goes from false to true
        // and the number from 0m to 3m. The next write includes <P_110>3</P_110>.
        set { this.P_110Value = value.GetValueOrDefault(); this.P_110ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_111")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_111Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_111ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_111 {
        get => this.P_111ValueSpecified ? this.P_111Value : null;
        set { this.P_111Value = value.GetValueOrDefault(); this.P_111ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_112")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_112Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_112ValueSpecified {get; set;}
    /// <summary>
    /// Converting a present value to a string with no format provider uses the current culture, so
    /// P_112 = 1.5m may print as 1,5 on some machines. The serializer writes 1.5 regardless.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_112 {
        get => this.P_112ValueSpecified ? this.P_112Value : null;
        set { this.P_112Value = value.GetValueOrDefault(); this.P_112ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_113")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_113Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_113ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_113 {
        get => this.P_113ValueSpecified ? this.P_113Value : null;
        set { this.P_113Value = value.GetValueOrDefault(); this.P_113ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_114")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_114Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_114ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_114 {
        // Trace for an input element <P_114>-12.30</P_114>: the serializer stores -12.30m and sets
        // the flag. This getter returns -12.30m, and writing again gives -12.30.
        get => this.P_114ValueSpecified ? this.P_114Value : null;
        set { this.P_114Value = value.GetValueOrDefault(); this.P_114ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_115")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_115Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_115ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_115 {
        get => this.P_115ValueSpecified ? this.P_115Value : null;
        set { this.P_115Value = value.GetValueOrDefault(); this.P_115ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_116")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_116Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_116ValueSpecified {get; set;}
    /// <summary>
    /// A lifted cast truncates toward zero. (int?)P_116 gives 19 for 19.99m and null when the
    /// wrapper is unset.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_116 {
        get => this.P_116ValueSpecified ? this.P_116Value : null;
        set { this.P_116Value = value.GetValueOrDefault(); this.P_116ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_117")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_117Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_117ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_117 {
        get => this.P_117ValueSpecified ? this.P_117Value : null;
        set { this.P_117Value = value.GetValueOrDefault(); this.P_117ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_118")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_118Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_118ValueSpecified {get; set;}
    /// <summary>
    /// Nullable.Compare orders null before every number, so Nullable.Compare(P_118, -1000m) is
    /// negative when P_118 is unset.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_118 {
        get => this.P_118ValueSpecified ? this.P_118Value : null;
        set { this.P_118Value = value.GetValueOrDefault(); this.P_118ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_119")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_119Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_119ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_119 {
        get => this.P_119ValueSpecified ? this.P_119Value : null;
        set { this.P_119Value = value.GetValueOrDefault(); this.P_119ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_120")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_120Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_120ValueSpecified {get; set;}
    /// <summary>
    /// Sorting with OrderBy on this wrapper puts unset entries first in ascending order, following
    /// the default comparer for decimal?.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_120 {
        get => this.P_120ValueSpecified ? this.P_120Value : null;
        set { this.P_120Value = value.GetValueOrDefault(); this.P_120ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_121")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_121Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_121ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_121 {
        get => this.P_121ValueSpecified ? this.P_121Value : null;
        set { this.P_121Value = value.GetValueOrDefault(); this.P_121ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_122")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_122Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_122ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_122 {
        get => this.P_122ValueSpecified ? this.P_122Value : null;
        // Trace for P_122 = 0.005m: the setter stores 0.005m with the flag true, and the element
        // text is 0.005, with no rounding to two places.
        set { this.P_122Value = value.GetValueOrDefault(); this.P_122ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_123")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_123Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_123ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_123 {
        get => this.P_123ValueSpecified ? this.P_123Value : null;
        set { this.P_123Value = value.GetValueOrDefault(); this.P_123ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_124")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_124Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_124ValueSpecified {get; set;}
    /// <summary>
    /// Negation is lifted too. -P_124 is null when unset and -45m when P_124 holds 45m.
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_124 {
        get => this.P_124ValueSpecified ? this.P_124Value : null;
        set { this.P_124Value = value.GetValueOrDefault(); this.P_124ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_125")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_125Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_125ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_125 {
        get => this.P_125ValueSpecified ? this.P_125Value : null;
        set { this.P_125Value = value.GetValueOrDefault(); this.P_125ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_126")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_126Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_126ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_126 {
        get => this.P_126ValueSpecified ? this.P_126Value : null;
        // A double must be cast before assignment. P_126 = (decimal)0.1 stores 0.1m, because the
        // conversion rounds the binary double to a short decimal.
        set { this.P_126Value = value.GetValueOrDefault(); this.P_126ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_127")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_127Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_127ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_127 {
        get => this.P_127ValueSpecified ? this.P_127Value : null;
        set { this.P_127Value = value.GetValueOrDefault(); this.P_127ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_128")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_128Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_128ValueSpecified {get; set;}
    /// <summary>
    /// Math.Max has no decimal? overload, so P_128 must be turned into a decimal first, for example
    /// Math.Max(P_128 ?? 0m, 0m).
    /// </summary>
    [XmlIgnoreAttribute()]
    public decimal? P_128 {
        get => this.P_128ValueSpecified ? this.P_128Value : null;
        set { this.P_128Value = value.GetValueOrDefault(); this.P_128ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_129")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_129Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_129ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_129 {
        get => this.P_129ValueSpecified ? this.P_129Value : null;
        set { this.P_129Value = value.GetValueOrDefault(); this.P_129ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_130")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_130Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_130ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_130 {
        // Null-coalescing chains pick the first present value. P_130 ?? P_131 ?? 0m returns P_130
        // when its flag is true, otherwise P_131 if that is set, and otherwise 0m.
        get => this.P_130ValueSpecified ? this.P_130Value : null;
        set { this.P_130Value = value.GetValueOrDefault(); this.P_130ValueSpecified = value != null; }
    }
    
    [XmlElementAttribute("P_131")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_131Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_131ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_131 {
        get => this.P_131ValueSpecified ? this.P_131Value : null;
        set { this.P_131Value = value.GetValueOrDefault(); this.P_131ValueSpecified = value != null; }
    }
    
    /// <summary>
    /// This is the last element pair. P_132 is written only while P_132ValueSpecified is true, and
    /// its wrapper reads null on a new instance or after reading input that has no P_132 element.
    /// </summary>
    [XmlElementAttribute("P_132")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_132Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_132ValueSpecified {get; set;}
    [XmlIgnoreAttribute()]
    public decimal? P_132 {
        get => this.P_132ValueSpecified ? this.P_132Value : null;
        set { this.P_132Value = value.GetValueOrDefault(); this.P_132ValueSpecified = value != null; }
    }
}
