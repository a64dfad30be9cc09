namespace Model.FormsXsd.PIT28 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]

    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPozycjeSzczegolowe", Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/", AnonymousType=true)]
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_133")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_133Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_133ValueSpecified {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_133
        {
            get {
                if (this.P_133ValueSpecified) {
                    return new decimal?(this.P_133Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_133Value = (decimal) value.GetValueOrDefault();
                this.P_133ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_134")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_134Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_134ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_134 {
            get {
                if (this.P_134ValueSpecified) {
                    return new decimal?(this.P_134Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_134Value = (decimal) value.GetValueOrDefault();
                this.P_134ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_135")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_135Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_135ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_135
        {
            get {
                if (this.P_135ValueSpecified) {
                    return new decimal?(this.P_135Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_135Value = (decimal) value.GetValueOrDefault();
                this.P_135ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_136")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_136Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_136ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_136
        {
            get {
                if (this.P_136ValueSpecified) {
                    return new decimal?(this.P_136Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_136Value = (decimal) value.GetValueOrDefault();
                this.P_136ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_137")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_137Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_137ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_137
        {
            get {
                if (this.P_137ValueSpecified) {
                    return new decimal?(this.P_137Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_137Value = (decimal) value.GetValueOrDefault();
                this.P_137ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_138")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_138Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_138ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_138
        {
            get {
                if (this.P_138ValueSpecified) {
                    return new decimal?(this.P_138Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_138Value = (decimal) value.GetValueOrDefault();
                this.P_138ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_139")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_139Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_139ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_139
        {
            get {
                if (this.P_139ValueSpecified) {
                    return new decimal?(this.P_139Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_139Value = (decimal) value.GetValueOrDefault();
                this.P_139ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_140")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_140Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_140ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_140
        {
            get {
                if (this.P_140ValueSpecified) {
                    return new decimal?(this.P_140Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_140Value = (decimal) value.GetValueOrDefault();
                this.P_140ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_141")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_141Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_141ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_141
        {
            get {
                if (this.P_141ValueSpecified) {
                    return new decimal?(this.P_141Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_141Value = (decimal) value.GetValueOrDefault();
                this.P_141ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_142")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_142Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_142ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_142
        {
            get {
                if (this.P_142ValueSpecified) {
                    return new decimal?(this.P_142Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_142Value = (decimal) value.GetValueOrDefault();
                this.P_142ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_143")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_143Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_143ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_143
        {
            get {
                if (this.P_143ValueSpecified) {
                    return new decimal?(this.P_143Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_143Value = (decimal) value.GetValueOrDefault();
                this.P_143ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_144")]
        public decimal P_144 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_145")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_145Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_145ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_145
        {
            get {
                if (this.P_145ValueSpecified) {
                    return new decimal?(this.P_145Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_145Value = (decimal) value.GetValueOrDefault();
                this.P_145ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_146")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_146Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_146ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_146
        {
            get {
                if (this.P_146ValueSpecified) {
                    return new decimal?(this.P_146Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_146Value = (decimal) value.GetValueOrDefault();
                this.P_146ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_147")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_147Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_147ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_147
        {
            get {
                if (this.P_147ValueSpecified) {
                    return new decimal?(this.P_147Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_147Value = (decimal) value.GetValueOrDefault();
                this.P_147ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_148")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_148Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_148ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_148
        {
            get {
                if (this.P_148ValueSpecified) {
                    return new decimal?(this.P_148Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_148Value = (decimal) value.GetValueOrDefault();
                this.P_148ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_149")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_149Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_149ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_149
        {
            get {
                if (this.P_149ValueSpecified) {
                    return new decimal?(this.P_149Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_149Value = (decimal) value.GetValueOrDefault();
                this.P_149ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_150")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_150Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_150ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_150
        {
            get {
                if (this.P_150ValueSpecified) {
                    return new decimal?(this.P_150Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_150Value = (decimal) value.GetValueOrDefault();
                this.P_150ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_151")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_151Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_151ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_151
        {
            get {
                if (this.P_151ValueSpecified) {
                    return new decimal?(this.P_151Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_151Value = (decimal) value.GetValueOrDefault();
                this.P_151ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_152")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_152Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_152ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_152
        {
            get {
                if (this.P_152ValueSpecified) {
                    return new decimal?(this.P_152Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_152Value = (decimal) value.GetValueOrDefault();
                this.P_152ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_153")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_153Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_153ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_153
        {
            get {
                if (this.P_153ValueSpecified) {
                    return new decimal?(this.P_153Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_153Value = (decimal) value.GetValueOrDefault();
                this.P_153ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_154")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_154Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_154ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_154
        {
            get {
                if (this.P_154ValueSpecified) {
                    return new decimal?(this.P_154Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_154Value = (decimal) value.GetValueOrDefault();
                this.P_154ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_155")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_155Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_155ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_155
        {
            get {
                if (this.P_155ValueSpecified) {
                    return new decimal?(this.P_155Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_155Value = (decimal) value.GetValueOrDefault();
                this.P_155ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_156")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_156Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_156ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_156
        {
            get {
                if (this.P_156ValueSpecified) {
                    return new decimal?(this.P_156Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_156Value = (decimal) value.GetValueOrDefault();
                this.P_156ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_157")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_157Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_157ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_157
        {
            get {
                if (this.P_157ValueSpecified) {
                    return new decimal?(this.P_157Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_157Value = (decimal) value.GetValueOrDefault();
                this.P_157ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_158")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_158Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_158ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_158
        {
            get {
                if (this.P_158ValueSpecified) {
                    return new decimal?(this.P_158Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_158Value = (decimal) value.GetValueOrDefault();
                this.P_158ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_159")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_159Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_159ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_159
        {
            get {
                if (this.P_159ValueSpecified) {
                    return new decimal?(this.P_159Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_159Value = (decimal) value.GetValueOrDefault();
                this.P_159ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_160")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_160Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_160ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_160
        {
            get {
                if (this.P_160ValueSpecified) {
                    return new decimal?(this.P_160Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_160Value = (decimal) value.GetValueOrDefault();
                this.P_160ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_161")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_161Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_161ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_161
        {
            get {
                if (this.P_161ValueSpecified) {
                    return new decimal?(this.P_161Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_161Value = (decimal) value.GetValueOrDefault();
                this.P_161ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_162")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_162Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_162ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_162
        {
            get {
                if (this.P_162ValueSpecified) {
                    return new decimal?(this.P_162Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_162Value = (decimal) value.GetValueOrDefault();
                this.P_162ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_163")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_163Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_163ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_163
        {
            get {
                if (this.P_163ValueSpecified) {
                    return new decimal?(this.P_163Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_163Value = (decimal) value.GetValueOrDefault();
                this.P_163ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_164")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_164Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_164ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_164
        {
            get {
                if (this.P_164ValueSpecified) {
                    return new decimal?(this.P_164Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_164Value = (decimal) value.GetValueOrDefault();
                this.P_164ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_165")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_165Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_165ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_165
        {
            get {
                if (this.P_165ValueSpecified) {
                    return new decimal?(this.P_165Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_165Value = (decimal) value.GetValueOrDefault();
                this.P_165ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_166")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_166Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_166ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_166
        {
            get {
                if (this.P_166ValueSpecified) {
                    return new decimal?(this.P_166Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_166Value = (decimal) value.GetValueOrDefault();
                this.P_166ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_167")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_167Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_167ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_167
        {
            get {
                if (this.P_167ValueSpecified) {
                    return new decimal?(this.P_167Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_167Value = (decimal) value.GetValueOrDefault();
                this.P_167ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_168")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_168Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_168ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_168
        {
            get {
                if (this.P_168ValueSpecified) {
                    return new decimal?(this.P_168Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_168Value = (decimal) value.GetValueOrDefault();
                this.P_168ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_169")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_169Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_169ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_169
        {
            get {
                if (this.P_169ValueSpecified) {
                    return new decimal?(this.P_169Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_169Value = (decimal) value.GetValueOrDefault();
                this.P_169ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_170")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_170Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_170ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_170
        {
            get {
                if (this.P_170ValueSpecified) {
                    return new decimal?(this.P_170Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_170Value = (decimal) value.GetValueOrDefault();
                this.P_170ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_171")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_171Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_171ValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_171
        {
            get {
                if (this.P_171ValueSpecified) {
                    return new decimal?(this.P_171Value);
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_171Value = (decimal) value.GetValueOrDefault();
                this.P_171ValueSpecified = value.HasValue;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_172")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_172Value {
            get;
        set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_172ValueSpecified { get; set; }
    }
}
