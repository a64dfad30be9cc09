/*
 * Maps a set of optional amounts, integer fields and choice fields of the detailed-positions
 * section to XML elements for XmlSerializer, using three members per field. A hidden raw value
 * carries the element. A hidden bool follows XmlSerializer's Specified naming convention: the
 * serializer reads it to decide whether to write the element and sets it when the element is read.
 * A public nullable wrapper, ignored by the serializer, turns a false flag into null and keeps the
 * value and flag in step when assigned. Each set of three stands alone, shares no state with any
 * other, and needs no call order.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36 {
    public partial class DeklaracjaPozycjeSzczegolowe {
        /// <summary>
        /// P_69 reads and writes P_69Value and P_69ValueSpecified in the same way as the field
        /// groups below. XmlIgnore stops the serializer from writing the nullable wrapper as well,
        /// which would put a second member on the element name P_69.
        /// </summary>
        [XmlIgnore]
        public decimal? P_69 {
            get {
                // The flag decides the result, not the stored number. A P_69Value of 0 with the
                // flag false reads as null, while 0 with the flag true reads as 0.
                if (P_69ValueSpecified) {
                    return new decimal?(P_69Value);
                }
                return default;
            }
            set {
                // Null stores 0 and false, and 5.5m stores 5.5 and true. Both assignments always
                // run, so after clearing, the raw value never holds an earlier amount.
                P_69Value = value.GetValueOrDefault();
                P_69ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// This raw decimal is what the serializer writes as element P_73. A plain decimal cannot
        /// be absent, so the companion flag carries whether the element is present. EditorBrowsable
        /// Never hides the member from editor completion lists, so callers use the nullable P_73
        /// instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_73")]
        public decimal P_73Value { get; set; }
        /// <summary>
        /// XmlSerializer pairs this flag with P_73Value by name, the member name plus "Specified".
        /// When it is false the element is skipped on write, and reading a document that contains
        /// P_73 sets it to true. Assigning P_73Value directly leaves this flag unchanged, so
        /// nothing is written until the flag is also set.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_73ValueSpecified { get; set; }
        /// <summary>
        /// Example: P_73 = 1200.00m stores 1200.00 and true, so the element is written. P_73 = null
        /// stores 0 and false, so the element is left out and a later read returns null rather than
        /// 0.
        /// </summary>
        [XmlIgnore]
        public decimal? P_73 {
            get {
                if (P_73ValueSpecified) {
                    return new decimal?(P_73Value);
                }
                return default;
            }
            set {
                P_73Value = value.GetValueOrDefault();
                P_73ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// After a document with no P_75 element is read, this flag keeps its default of false.
        /// P_75 therefore reads null even though P_75Value is 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_75")]
        public decimal P_75Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_75ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_75 {
            get {
                if (P_75ValueSpecified) {
                    return new decimal?(P_75Value);
                }
                return default;
            }
            set {
                // The setter does no range check, so a negative amount such as -300m is stored and
                // written exactly as given.
                P_75Value = value.GetValueOrDefault();
                P_75ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// TWybor1 is a value type, as its use inside a Nullable shows. XmlSerializer writes
        /// elements in the order it finds the members, which usually follows declaration order, so
        /// moving these groups can change the element order in the output.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_60")]
        public SharedV12.TWybor1 P_60Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_60ValueSpecified { get; set; }
        [XmlIgnore]
        public SharedV12.TWybor1? P_60 {
            get {
                if (P_60ValueSpecified) {
                    return new SharedV12.TWybor1?(P_60Value);
                }
                return default;
            }
            set {
                // A null TWybor1? gives default(TWybor1) here. That value is stored, but it is
                // never written, because the flag becomes false at the same time.
                P_60Value = value.GetValueOrDefault();
                P_60ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Lifted comparison applies to the wrapper: P_72 == 0 is false when the field is absent.
        /// Test HasValue to tell an absent field from a zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_72")]
        public decimal P_72Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_72ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_72 {
            get {
                if (P_72ValueSpecified) {
                    return new decimal?(P_72Value);
                }
                return default;
            }
            set {
                P_72Value = value.GetValueOrDefault();
                P_72ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Compare P_66 with null to tell a choice that was never made from one set to the default
        /// TWybor1 value. The raw P_66Value alone cannot show the difference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_66")]
        public SharedV12.TWybor1 P_66Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_66ValueSpecified { get; set; }
        [XmlIgnore]
        public SharedV12.TWybor1? P_66 {
            get {
                if (P_66ValueSpecified) {
                    return new SharedV12.TWybor1?(P_66Value);
                }
                return default;
            }
            set {
                P_66Value = value.GetValueOrDefault();
                P_66ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Assigning P_62Value and then setting P_62ValueSpecified to true has the same effect as
        /// assigning P_62 through the wrapper. Setting only one of the two leaves the pair
        /// inconsistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_62")]
        public SharedV12.TWybor1 P_62Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_62ValueSpecified { get; set; }
        [XmlIgnore]
        public SharedV12.TWybor1? P_62 {
            get {
                if (P_62ValueSpecified) {
                    return new SharedV12.TWybor1?(P_62Value);
                }
                return default;
            }
            set {
                P_62Value = value.GetValueOrDefault();
                P_62ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_64")]
        public SharedV12.TWybor1 P_64Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_64ValueSpecified { get; set; }
        [XmlIgnore]
        public SharedV12.TWybor1? P_64 {
            get {
                if (P_64ValueSpecified) {
                    return new SharedV12.TWybor1?(P_64Value);
                }
                return default;
            }
            set {
                P_64Value = value.GetValueOrDefault();
                P_64ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_68")]
        public decimal P_68Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_68ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_68 {
            get {
                if (P_68ValueSpecified) {
                    return new decimal?(P_68Value);
                }
                // default here is null for decimal?, not 0m, so an absent P_68 never reads as
                // zero.
                return default;
            }
            set {
                P_68Value = value.GetValueOrDefault();
                P_68ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Lifted arithmetic spreads absence: P_70 + P_72 is null if either field is missing. For
        /// example, 100m plus null gives null, not 100m.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_70")]
        public decimal P_70Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_70ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_70 {
            get {
                if (P_70ValueSpecified) {
                    return new decimal?(P_70Value);
                }
                return default;
            }
            set {
                P_70Value = value.GetValueOrDefault();
                P_70ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// To add fields while treating absence as zero, use GetValueOrDefault. For example, P_74
        /// of 40m and an absent P_76 give 40m + 0m = 40m.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_74")]
        public decimal P_74Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_74ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_74 {
            get {
                if (P_74ValueSpecified) {
                    return new decimal?(P_74Value);
                }
                return default;
            }
            set {
                P_74Value = value.GetValueOrDefault();
                P_74ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Both backing members are public. Code that copies a form must copy P_76Value and
        /// P_76ValueSpecified together, or assign the P_76 wrapper, or the copy may lose or invent
        /// the element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_76")]
        public decimal P_76Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_76ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_76 {
            get {
                if (P_76ValueSpecified) {
                    return new decimal?(P_76Value);
                }
                return default;
            }
            set {
                P_76Value = value.GetValueOrDefault();
                P_76ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// A newly created instance starts with every flag false, so P_77 and every other wrapper
        /// here reads null until it is assigned or read from XML.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_77")]
        public decimal P_77Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_77ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_77 {
            get {
                if (P_77ValueSpecified) {
                    return new decimal?(P_77Value);
                }
                return default;
            }
            set {
                P_77Value = value.GetValueOrDefault();
                P_77ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_78")]
        public decimal P_78Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_78ValueSpecified { get; set; }
        /// <summary>
        /// decimal keeps its scale, so 10.0m and 10m are stored differently but compare equal
        /// through P_78.
        /// </summary>
        [XmlIgnore]
        public decimal? P_78 {
            get {
                if (P_78ValueSpecified) {
                    return new decimal?(P_78Value);
                }
                return default;
            }
            set {
                P_78Value = value.GetValueOrDefault();
                P_78ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_79")]
        public decimal P_79Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_79ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_79 {
            get {
                if (P_79ValueSpecified) {
                    return new decimal?(P_79Value);
                }
                return default;
            }
            set {
                P_79Value = value.GetValueOrDefault();
                P_79ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_80")]
        public decimal P_80Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_80ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_80 {
            get {
                if (P_80ValueSpecified) {
                    return new decimal?(P_80Value);
                }
                return default;
            }
            set {
                P_80Value = value.GetValueOrDefault();
                P_80ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Unlike the decimal fields, this one holds whole numbers only. Assigning P_81 = 0 sets
        /// the flag to true and writes &lt;P_81&gt;0&lt;/P_81&gt;, while null writes nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_81")]
        public long P_81Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_81ValueSpecified { get; set; }
        [XmlIgnore]
        public long? P_81 {
            get {
                if (P_81ValueSpecified) {
                    return new long?(P_81Value);
                }
                return default;
            }
            set {
                // A decimal must be cast explicitly before it can be assigned here, and
                // (long)1234.56m truncates to 1234 before the setter sees it.
                P_81Value = value.GetValueOrDefault();
                P_81ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_82")]
        public decimal P_82Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_82ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_82 {
            get {
                if (P_82ValueSpecified) {
                    return new decimal?(P_82Value);
                }
                return default;
            }
            set {
                P_82Value = value.GetValueOrDefault();
                P_82ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// XmlIgnore on this flag stops it from being written as an element of its own named
        /// P_83ValueSpecified.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_83")]
        public decimal P_83Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_83ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_83 {
            get {
                if (P_83ValueSpecified) {
                    return new decimal?(P_83Value);
                }
                return default;
            }
            set {
                P_83Value = value.GetValueOrDefault();
                P_83ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// EditorBrowsable only affects what the editor lists; it does not change access. Other
        /// code can still write these members directly and must keep each value and flag
        /// consistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_84")]
        public decimal P_84Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_84ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_84 {
            get {
                if (P_84ValueSpecified) {
                    return new decimal?(P_84Value);
                }
                return default;
            }
            set {
                P_84Value = value.GetValueOrDefault();
                P_84ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_85")]
        public decimal P_85Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_85ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_85 {
            get {
                if (P_85ValueSpecified) {
                    return new decimal?(P_85Value);
                }
                return default;
            }
            set {
                P_85Value = value.GetValueOrDefault();
                P_85ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// The long fields follow the same convention as the decimal ones: null stores 0L with a
        /// false flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_86")]
        public long P_86Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_86ValueSpecified { get; set; }
        [XmlIgnore]
        public long? P_86 {
            get {
                if (P_86ValueSpecified) {
                    return new long?(P_86Value);
                }
                return default;
            }
            set {
                P_86Value = value.GetValueOrDefault();
                P_86ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// The last assignment wins for both members. Setting 7m and then null leaves 0 and false,
        /// so nothing of the 7 remains visible.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_87")]
        public decimal P_87Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_87ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_87 {
            get {
                if (P_87ValueSpecified) {
                    return new decimal?(P_87Value);
                }
                return default;
            }
            set {
                P_87Value = value.GetValueOrDefault();
                P_87ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_88")]
        public decimal P_88Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_88ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_88 {
            get {
                if (P_88ValueSpecified) {
                    return new decimal?(P_88Value);
                }
                return default;
            }
            set {
                P_88Value = value.GetValueOrDefault();
                P_88ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// The setter does no arithmetic, so it cannot overflow. Any decimal up to decimal.MaxValue
        /// is stored as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_89")]
        public decimal P_89Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_89ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_89 {
            get {
                if (P_89ValueSpecified) {
                    return new decimal?(P_89Value);
                }
                return default;
            }
            set {
                P_89Value = value.GetValueOrDefault();
                P_89ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_90")]
        public decimal P_90Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_90ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_90 {
            get {
                if (P_90ValueSpecified) {
                    return new decimal?(P_90Value);
                }
                return default;
            }
            set {
                P_90Value = value.GetValueOrDefault();
                P_90ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Reading P_91 never changes state, so repeated reads return the same result until the
        /// next assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_91")]
        public long P_91Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_91ValueSpecified { get; set; }
        [XmlIgnore]
        public long? P_91 {
            get {
                if (P_91ValueSpecified) {
                    return new long?(P_91Value);
                }
                return default;
            }
            set {
                P_91Value = value.GetValueOrDefault();
                P_91ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Callers can write P_92 ?? 0m to get a number where absence should count as zero. Doing
        /// so does not change the stored flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_92")]
        public decimal P_92Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_92ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_92 {
            get {
                if (P_92ValueSpecified) {
                    return new decimal?(P_92Value);
                }
                return default;
            }
            set {
                P_92Value = value.GetValueOrDefault();
                P_92ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_93")]
        public decimal P_93Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_93ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_93 {
            get {
                if (P_93ValueSpecified) {
                    return new decimal?(P_93Value);
                }
                return default;
            }
            set {
                P_93Value = value.GetValueOrDefault();
                P_93ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Reading P_94.Value when the flag is false throws InvalidOperationException, because the
        /// getter returns null in that case. Check HasValue first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_94")]
        public decimal P_94Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_94ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_94 {
            get {
                if (P_94ValueSpecified) {
                    return new decimal?(P_94Value);
                }
                return default;
            }
            set {
                P_94Value = value.GetValueOrDefault();
                P_94ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_95")]
        public decimal P_95Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_95ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_95 {
            get {
                if (P_95ValueSpecified) {
                    return new decimal?(P_95Value);
                }
                return default;
            }
            set {
                P_95Value = value.GetValueOrDefault();
                P_95ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_96")]
        public decimal P_96Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_96ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_96 {
            get {
                if (P_96ValueSpecified) {
                    return new decimal?(P_96Value);
                }
                return default;
            }
            set {
                P_96Value = value.GetValueOrDefault();
                P_96ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// P_97 is a long, so it takes whole numbers such as 15 but not 15.5 without an explicit
        /// cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_97")]
        public long P_97Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_97ValueSpecified { get; set; }
        [XmlIgnore]
        public long? P_97 {
            get {
                if (P_97ValueSpecified) {
                    return new long?(P_97Value);
                }
                return default;
            }
            set {
                P_97Value = value.GetValueOrDefault();
                P_97ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Lifted relational operators return false against null, so P_98 &gt; 0 and P_98 &lt;= 0
        /// are both false when the field is absent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_98")]
        public decimal P_98Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_98ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_98 {
            get {
                if (P_98ValueSpecified) {
                    return new decimal?(P_98Value);
                }
                return default;
            }
            set {
                P_98Value = value.GetValueOrDefault();
                P_98ValueSpecified = value.HasValue;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_99")]
        public decimal P_99Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_99ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_99 {
            get {
                if (P_99ValueSpecified) {
                    return new decimal?(P_99Value);
                }
                return default;
            }
            set {
                P_99Value = value.GetValueOrDefault();
                P_99ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Only the string in XmlElement decides the element name. Renaming P_100Value or the
        /// wrapper changes nothing in the XML, but editing "P_100" does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_100")]
        public decimal P_100Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_100ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_100 {
            get {
                if (P_100ValueSpecified) {
                    return new decimal?(P_100Value);
                }
                return default;
            }
            set {
                P_100Value = value.GetValueOrDefault();
                P_100ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Setting P_101 to a value read from another form carries absence across: null there
        /// stores 0 and false here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_101")]
        public decimal P_101Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_101ValueSpecified { get; set; }
        [XmlIgnore]
        public decimal? P_101 {
            get {
                if (P_101ValueSpecified) {
                    return new decimal?(P_101Value);
                }
                return default;
            }
            set {
                P_101Value = value.GetValueOrDefault();
                P_101ValueSpecified = value.HasValue;
            }
        }
        /// <summary>
        /// Like every field group in this class, this one is updated only through its own setter
        /// and touches no other field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_102")]
        public long P_102Value { get; set; }
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_102ValueSpecified { get; set; }
        [XmlIgnore]
        public long? P_102 {
            get {
                if (P_102ValueSpecified) {
                    return new long?(P_102Value);
                }
                return default;
            }
            set {
                P_102Value = value.GetValueOrDefault();
                P_102ValueSpecified = value.HasValue;
            }
        }
    }
}
