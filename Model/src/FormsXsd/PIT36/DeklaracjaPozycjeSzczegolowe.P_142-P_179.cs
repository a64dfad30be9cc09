namespace Model.FormsXsd.PIT36 {
    
    
    public partial class DeklaracjaPozycjeSzczegolowe {

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_141ValueSpecified {
            get;
            set;
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_141 {
            get {
                if ((this.P_141ValueSpecified == true)) {
                    return this.P_141Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_141Value = value.GetValueOrDefault();
                this.P_141ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_142")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_142Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_142ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_142 {
            get {
                if ((this.P_142ValueSpecified == true)) {
                    return this.P_142Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_142Value = value.GetValueOrDefault();
                this.P_142ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_143")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_143Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_143ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_143 {
            get {
                if ((this.P_143ValueSpecified == true)) {
                    return this.P_143Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_143Value = value.GetValueOrDefault();
                this.P_143ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_144")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_144Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_144ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_144 {
            get {
                if ((this.P_144ValueSpecified == true)) {
                    return this.P_144Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_144Value = value.GetValueOrDefault();
                this.P_144ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_145")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_145Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_145ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_145 {
            get {
                if ((this.P_145ValueSpecified == true)) {
                    return this.P_145Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_145Value = value.GetValueOrDefault();
                this.P_145ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_146")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_146Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_146ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_146 {
            get {
                if ((this.P_146ValueSpecified == true)) {
                    return this.P_146Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_146Value = value.GetValueOrDefault();
                this.P_146ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_147")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_147Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_147ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_147 {
            get {
                if ((this.P_147ValueSpecified == true)) {
                    return this.P_147Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_147Value = value.GetValueOrDefault();
                this.P_147ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_148")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_148Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_148ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_148 {
            get {
                if ((this.P_148ValueSpecified == true)) {
                    return this.P_148Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_148Value = value.GetValueOrDefault();
                this.P_148ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_149")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_149Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_149ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_149 {
            get {
                if ((this.P_149ValueSpecified == true)) {
                    return this.P_149Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_149Value = value.GetValueOrDefault();
                this.P_149ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_150")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_150Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_150ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_150 {
            get {
                if ((this.P_150ValueSpecified == true)) {
                    return this.P_150Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_150Value = value.GetValueOrDefault();
                this.P_150ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_151")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_151Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_151ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_151 {
            get {
                if ((this.P_151ValueSpecified == true)) {
                    return this.P_151Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_151Value = value.GetValueOrDefault();
                this.P_151ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_152")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_152Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_152ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_152 {
            get {
                if ((this.P_152ValueSpecified == true)) {
                    return this.P_152Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_152Value = value.GetValueOrDefault();
                this.P_152ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_153")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_153Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_153ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_153 {
            get {
                if ((this.P_153ValueSpecified == true)) {
                    return this.P_153Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_153Value = value.GetValueOrDefault();
                this.P_153ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_154")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_154Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_154ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_154 {
            get {
                if ((this.P_154ValueSpecified == true)) {
                    return this.P_154Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_154Value = value.GetValueOrDefault();
                this.P_154ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_155")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_155Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_155ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_155 {
            get {
                if ((this.P_155ValueSpecified == true)) {
                    return this.P_155Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_155Value = value.GetValueOrDefault();
                this.P_155ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_156")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_156Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_156ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_156 {
            get {
                if ((this.P_156ValueSpecified == true)) {
                    return this.P_156Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_156Value = value.GetValueOrDefault();
                this.P_156ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_157")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_157Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_157ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_157 {
            get {
                if ((this.P_157ValueSpecified == true)) {
                    return this.P_157Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_157Value = value.GetValueOrDefault();
                this.P_157ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_158")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_158Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_158ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_158 {
            get {
                if ((this.P_158ValueSpecified == true)) {
                    return this.P_158Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_158Value = value.GetValueOrDefault();
                this.P_158ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_159")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_159Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_159ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_159 {
            get {
                if ((this.P_159ValueSpecified == true)) {
                    return this.P_159Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_159Value = value.GetValueOrDefault();
                this.P_159ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_160")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_160Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_160ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_160 {
            get {
                if ((this.P_160ValueSpecified == true)) {
                    return this.P_160Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_160Value = value.GetValueOrDefault();
                this.P_160ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_161")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_161Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_161ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_161 {
            get {
                if ((this.P_161ValueSpecified == true)) {
                    return this.P_161Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_161Value = value.GetValueOrDefault();
                this.P_161ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_162")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_162Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_162ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_162 {
            get {
                if ((this.P_162ValueSpecified == true)) {
                    return this.P_162Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_162Value = value.GetValueOrDefault();
                this.P_162ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_163")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_163Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_163ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_163 {
            get {
                if ((this.P_163ValueSpecified == true)) {
                    return this.P_163Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_163Value = value.GetValueOrDefault();
                this.P_163ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_164")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_164Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_164ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_164 {
            get {
                if ((this.P_164ValueSpecified == true)) {
                    return this.P_164Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_164Value = value.GetValueOrDefault();
                this.P_164ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_165")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_165Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_165ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_165 {
            get {
                if ((this.P_165ValueSpecified == true)) {
                    return this.P_165Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_165Value = value.GetValueOrDefault();
                this.P_165ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_166")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_166Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_166ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_166 {
            get {
                if ((this.P_166ValueSpecified == true)) {
                    return this.P_166Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_166Value = value.GetValueOrDefault();
                this.P_166ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_167")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_167Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_167ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_167 {
            get {
                if ((this.P_167ValueSpecified == true)) {
                    return this.P_167Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_167Value = value.GetValueOrDefault();
                this.P_167ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_168")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_168Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_168ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_168 {
            get {
                if ((this.P_168ValueSpecified == true)) {
                    return this.P_168Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_168Value = value.GetValueOrDefault();
                this.P_168ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_169")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_169Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_169ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_169 {
            get {
                if ((this.P_169ValueSpecified == true)) {
                    return this.P_169Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_169Value = value.GetValueOrDefault();
                this.P_169ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_170")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_170Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_170ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_170 {
            get {
                if ((this.P_170ValueSpecified == true)) {
                    return this.P_170Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_170Value = value.GetValueOrDefault();
                this.P_170ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_171")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public long P_171Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_171ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_171 {
            get {
                if ((this.P_171ValueSpecified == true)) {
                    return this.P_171Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_171Value = value.GetValueOrDefault();
                this.P_171ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_172")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_172Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_172ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_172 {
            get {
                if ((this.P_172ValueSpecified == true)) {
                    return this.P_172Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_172Value = value.GetValueOrDefault();
                this.P_172ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_173")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_173Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_173ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_173 {
            get {
                if ((this.P_173ValueSpecified == true)) {
                    return this.P_173Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_173Value = value.GetValueOrDefault();
                this.P_173ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_174")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_174Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_174ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_174 {
            get {
                if ((this.P_174ValueSpecified == true)) {
                    return this.P_174Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_174Value = value.GetValueOrDefault();
                this.P_174ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_175")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_175Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_175ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_175 {
            get {
                if ((this.P_175ValueSpecified == true)) {
                    return this.P_175Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_175Value = value.GetValueOrDefault();
                this.P_175ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_176")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_176Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_176ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_176 {
            get {
                if ((this.P_176ValueSpecified == true)) {
                    return this.P_176Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_176Value = value.GetValueOrDefault();
                this.P_176ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_177")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_177Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_177ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_177 {
            get {
                if ((this.P_177ValueSpecified == true)) {
                    return this.P_177Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_177Value = value.GetValueOrDefault();
                this.P_177ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_178")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_178Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_178ValueSpecified {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_178 {
            get {
                if ((this.P_178ValueSpecified == true)) {
                    return this.P_178Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_178Value = value.GetValueOrDefault();
                this.P_178ValueSpecified = value.HasValue;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("P_179")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_179Value {
            get;
            set;
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_179ValueSpecified {
            get;
            set;
        }
    }
}
