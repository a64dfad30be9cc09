/*
 * Computes the child deduction for one child slot of a PIT_O attachment. From the birth date and
 * the disability and schooling flags, or from manually ticked months, it works out which months
 * qualify. It then prices each qualifying month by the child's rank among all children who qualify
 * in that same month. The child list is rebuilt on every read from the eight P_E slots of every
 * existing PIT_O under the parent return, so results depend on sibling instances and on their
 * order. FormuleBuilder must supply the birth-date function before any computed property is read,
 * and the flags round-trip through Serialize and Deserialize as XML elements.
 */
using Common;
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.Forms
{
    public class OdliczenieDziecko<TPit> : ControlObject where TPit : APit
    {
        /// <summary>
        /// The owning attachment; used only to reach the parent return and, through it, every
        /// sibling attachment.
        /// </summary>
        private readonly PIT_O thisPitO;
        /// <summary>
        /// Set by FormuleBuilder, not the constructor; every computed member invokes it without a
        /// null check, so reading them before FormuleBuilder throws NullReferenceException.
        /// </summary>
        private Func<NullableDateTime> DataUrodzenia;
        private readonly NullableDecimal KwotaDziecko1i2;
        private readonly NullableDecimal KwotaDziecko3;
        private readonly NullableDecimal KwotaDzieckoNastepne;
        /// <summary>
        /// Tax year the birth year is compared against in ZasiegMiesiecy.
        /// </summary>
        private readonly int RokRozliczenia;
        /// <summary>
        /// Evaluated on each read, so a change to the spouse option takes effect on the next read.
        /// It decides whether the Malzonek side is computed and whether amounts are halved.
        /// </summary>
        private readonly Func<bool> CzyZmalzonkiemFunc;

        public OdliczenieDziecko(PIT_O thisPitO,
            NullableDecimal KwotaDziecko1i2, NullableDecimal KwotaDziecko3, NullableDecimal KwotaDzieckoNastepne,
            NullableDecimal RokRozliczenia, Func<bool> CzyZmalzonkiemFunc)
        {
            this.thisPitO = thisPitO;
            this.KwotaDziecko1i2 = KwotaDziecko1i2;
            this.KwotaDziecko3 = KwotaDziecko3;
            this.KwotaDzieckoNastepne = KwotaDzieckoNastepne;
            this.RokRozliczenia = (int)RokRozliczenia.value;
            this.CzyZmalzonkiemFunc = CzyZmalzonkiemFunc;
        }

        /// <summary>
        /// Fluent setter: stores the birth-date function and returns the same instance so it can be
        /// chained right after construction.
        /// </summary>
        public OdliczenieDziecko<TPit> FormuleBuilder(Func<NullableDateTime> formule)
        {
            DataUrodzenia = formule;
            return this;
        }

        /// <summary>
        /// The default of a class type is null, so this yields a null reference, not an instance.
        /// </summary>
        public static OdliczenieDziecko<TPit> Empty => default;

        public bool PominProrodzinna { get; set; }
        /// <summary>
        /// When true, the month ticks and full-year flags below drive the result instead of the
        /// range derived from the birth date.
        /// </summary>
        public bool Recznie { get; set; }
        public bool Niepelnosprawne { get; set; }
        public bool Nauka { get; set; }
        public bool NaukaKoniec { get; set; }
        public string NaukaMiesiac_user { get; set; }
        /// <summary>
        /// Parsed form of NaukaMiesiac_user, filled by Deserialize; read only when both Nauka and
        /// NaukaKoniec are set.
        /// </summary>
        public NullableDecimal NaukaMiesiac { get; set; }
        /// <summary>
        /// Returns one message when the month is outside 1..12, otherwise an empty array.
        /// </summary>
        public string[] NaukaMiesiac_Validate() => NaukaMiesiac < 1 || NaukaMiesiac > 12
            ? ["Miesiąc zakończenia nauki należy wpisać w zakresie od 1 (styczeń) do 12 (grudzień)"]
            : [];
        /// <summary>
        /// Full-year overrides: in manual mode a true value counts as all twelve months for that
        /// person, whatever the monthly ticks say.
        /// </summary>
        public bool MelsarelCalyRok { get; set; }
        public bool MalzonekCalyRok { get; set; }
        public bool Melsarel_I { get; set; }
        public bool Melsarel_II { get; set; }
        public bool Melsarel_III { get; set; }
        public bool Melsarel_IV { get; set; }
        public bool Melsarel_V { get; set; }
        public bool Melsarel_VI { get; set; }
        public bool Melsarel_VII { get; set; }
        public bool Melsarel_VIII { get; set; }
        public bool Melsarel_IX { get; set; }
        public bool Melsarel_X { get; set; }
        public bool Melsarel_XI { get; set; }
        public bool Melsarel_XII { get; set; }
        public bool Malzonek_I { get; set; }
        public bool Malzonek_II { get; set; }
        public bool Malzonek_III { get; set; }
        public bool Malzonek_IV { get; set; }
        public bool Malzonek_V { get; set; }
        public bool Malzonek_VI { get; set; }
        public bool Malzonek_VII { get; set; }
        public bool Malzonek_VIII { get; set; }
        public bool Malzonek_IX { get; set; }
        public bool Malzonek_X { get; set; }
        public bool Malzonek_XI { get; set; }
        public bool Malzonek_XII { get; set; }

        /// <summary>
        /// Rebuilt on each access, and the delegates read the tick properties at call time, so the
        /// array always reflects current values. Index i holds month i+1.
        /// </summary>
        private Miesiąc[] Miesiące =>
        [
            new(1, () => Melsarel_I, () => Malzonek_I),
            new(2, () => Melsarel_II, () => Malzonek_II),
            new(3, () => Melsarel_III, () => Malzonek_III),
            new(4, () => Melsarel_IV, () => Malzonek_IV),
            new(5, () => Melsarel_V, () => Malzonek_V),
            new(6, () => Melsarel_VI, () => Malzonek_VI),
            new(7, () => Melsarel_VII, () => Malzonek_VII),
            new(8, () => Melsarel_VIII, () => Malzonek_VIII),
            new(9, () => Melsarel_IX, () => Malzonek_IX),
            new(10, () => Melsarel_X, () => Malzonek_X),
            new(11, () => Melsarel_XI, () => Malzonek_XI),
            new(12, () => Melsarel_XII, () => Malzonek_XII)
        ];
        private CalyRok CalyRok => new(() => MelsarelCalyRok, () => MalzonekCalyRok);
        /// <summary>
        /// True when the birth-date function yields the default value, meaning no child is entered;
        /// every result is then empty or zero.
        /// </summary>
        private bool BrakDziecka => DataUrodzenia().value == default;
        private int UrodzenieRok => DataUrodzenia().Year;
        private int UrodzenieMiesiac => DataUrodzenia().Month;
        private bool CzyZmalzonkiem => CzyZmalzonkiemFunc();
        /// <summary>
        /// Automatic qualifying range for tax year R. Born in R in March gives 3..12; born R-5
        /// gives 1..12. Born R-18 in July gives 1..7 without Nauka; with Nauka and NaukaKoniec
        /// month 9 it gives 1..9, taking the later of the two. Born R-20 with Nauka and no
        /// NaukaKoniec gives 1..12. Born R-25 in June with Nauka and NaukaKoniec month 9 gives
        /// 1..6, taking the earlier. Niepelnosprawne gives 1..12 for any birth year. A birth year
        /// after R, or older children without Nauka, gives 0..0.
        /// </summary>
        private ZasiegMiesiecy ZasiegMiesiecy =>
            !BrakDziecka
                ? !Niepelnosprawne
                    ? UrodzenieRok != RokRozliczenia
                        ? UrodzenieRok < RokRozliczenia && UrodzenieRok > RokRozliczenia - 18
                            ? new ZasiegMiesiecy(1, 12)
                            : UrodzenieRok == RokRozliczenia - 18 && !Nauka
                                ? new ZasiegMiesiecy(1, UrodzenieMiesiac)
                                : UrodzenieRok == RokRozliczenia - 18 && Nauka
                                    ? new ZasiegMiesiecy(1, NaukaKoniec ? Math.Max((int)NaukaMiesiac.value, UrodzenieMiesiac) : 12)
                                    : UrodzenieRok < RokRozliczenia - 18 && UrodzenieRok > RokRozliczenia - 25 && Nauka
                                        ? new ZasiegMiesiecy(1, NaukaKoniec ? (int)NaukaMiesiac.value : 12)
                                        : UrodzenieRok == RokRozliczenia - 25 && Nauka
                                            ? new ZasiegMiesiecy(1, NaukaKoniec ? Math.Min((int)NaukaMiesiac.value, UrodzenieMiesiac) : UrodzenieMiesiac)
                                            : new ZasiegMiesiecy(0, 0)
                        : new ZasiegMiesiecy(UrodzenieMiesiac, 12)
                    : new ZasiegMiesiecy(1, 12)
                : new ZasiegMiesiecy(0, 0);

        /// <summary>
        /// Month count for the Melsarel side; empty when PominProrodzinna is set.
        /// </summary>
        public NullableDecimal MelsarelMiesiace => !PominProrodzinna
            ? Miesiace(miesiac => miesiac.Melsarel(), calyRok => calyRok.Melsarel())
            : NullableDecimal.Empty;
        /// <summary>
        /// Same for the Malzonek side, and also empty when CzyZmalzonkiem is false. In automatic
        /// mode both sides get the same count, since the range does not depend on the person.
        /// </summary>
        public NullableDecimal MalzonekMiesiace => !PominProrodzinna && CzyZmalzonkiem
            ? Miesiace(miesiac => miesiac.Malzonek(), calyRok => calyRok.Malzonek())
            : NullableDecimal.Empty;

        /// <summary>
        /// The predicates pick which person's monthly tick and full-year flag are read; they matter
        /// only in manual mode.
        /// </summary>
        private NullableDecimal Miesiace(Predicate<Miesiąc> osoba, Predicate<CalyRok> osobaCalyRok)
        {
            // In manual mode, with the full-year flag false and months I, II and V ticked, the
            // result is 3. Automatic mode uses the range length, so 1..7 gives 7.
            var miesiace = !BrakDziecka
                ? Recznie
                    ? osobaCalyRok(CalyRok)
                        ? 12
                        : Miesiące.Where(miesiac => osoba(miesiac)).Count()
                    : ZasiegMiesiecy.Ile
                : 0;
            // A zero count becomes an integer field with empty text rather than 0.
            return miesiace != 0
                ? new NullableDecimal(FieldType.Integer, miesiace)
                : new NullableDecimal(FieldType.Integer, string.Empty);
        }

        /// <summary>
        /// Passes the Melsarel predicates as the person and the Malzonek ones as the partner;
        /// halving can apply only when CzyZmalzonkiem is true.
        /// </summary>
        public NullableDecimal MelsarelOdliczenie => Odliczenie(@this => @this.Melsarel(), calyRok => calyRok.Melsarel(),
            @this => @this.Malzonek(), calyRok => calyRok.Malzonek(), CzyZmalzonkiem);
        /// <summary>
        /// Mirror of MelsarelOdliczenie with the roles swapped; empty without a spouse.
        /// </summary>
        public NullableDecimal MalzonekOdliczenie => CzyZmalzonkiem
            ? Odliczenie(@this => @this.Malzonek(), calyRok => calyRok.Malzonek(),
                @this => @this.Melsarel(), calyRok => calyRok.Melsarel(), CzyZmalzonkiem)
            : NullableDecimal.Empty;
        /// <summary>
        /// Sums a per-month rate over the twelve months. For each qualifying month it ranks this
        /// child among all children qualifying in that month, picks the rate for that rank, and
        /// halves it when the month is shared with the partner.
        /// </summary>
        private NullableDecimal Odliczenie(Predicate<Miesiąc> osoba, Predicate<CalyRok> osobaCalyRok, Predicate<Miesiąc> partner, Predicate<CalyRok> partnerCalyRok, bool czyMalzonek)
        {
            NullableDecimal odliczenie = NullableDecimal.Empty;
            if (BrakDziecka) return odliczenie;

            // Read once before the loop because the property rebuilds the range, and re-invokes
            // the birth-date function, on every access.
            var zasieg = ZasiegMiesiecy;
            foreach (var miesiac in Miesiące)
            {
                // In manual mode the month counts if this person ticked it or took the full year;
                // in automatic mode it counts if it lies within the range.
                if (Recznie ? osobaCalyRok(CalyRok) || osoba(miesiac) : zasieg.Zawiera(miesiac.Numer))
                {
                    // Filters sibling children with the same person's predicates, keeping
                    // attachment order then slot order P_E_1..P_E_8, and takes this instance's
                    // index. Cast<object> is needed because the list holds
                    // OdliczenieDziecko<PIT_O> while this is OdliczenieDziecko<TPit>. If the first
                    // and third slots qualify in May and this is the third, the index is 1, so
                    // Stawka(2) applies. If this instance is not in the filtered list, the index
                    // is -1 and Stawka(0) gives Empty.
                    int ktoreDziecko = OdliczeniaDzieci
                        .Where(dziecko =>
                        {
                            // Children marked to skip the deduction are not counted, so they do
                            // not push later siblings to a higher rate.
                            if (dziecko.PominProrodzinna) return false;
                            // The First lookup always finds a match, because Miesiące holds months
                            // 1 through 12.
                            return !dziecko.Recznie
                                ? dziecko.ZasiegMiesiecy.Zawiera(miesiac.Numer)
                                : osobaCalyRok(dziecko.CalyRok) || osoba(dziecko.Miesiące.First(m => m.Numer == miesiac.Numer));
                        })
                        .Cast<object>().ToList()
                        .IndexOf(this);

                    // Full rate when there is no spouse, or in manual mode when the partner
                    // neither ticked this month nor took the full year. Every other case,
                    // including automatic mode with a spouse, gets half the rate.
                    odliczenie = odliczenie + (!czyMalzonek || (Recznie && !partnerCalyRok(CalyRok) && !partner(miesiac))
                        ? Stawka(ktoreDziecko + 1)
                        : Stawka(ktoreDziecko + 1) / 2);
                }
            }
            return odliczenie;
        }

        /// <summary>
        /// Checks that a child PESEL appears exactly once across the P_E_*_1 fields of all existing
        /// attachments; an empty input passes.
        /// </summary>
        public bool PeselValidate(string peselSource)
        {
            if (string.IsNullOrEmpty(peselSource)) return true;
            int ilePeseliDzieci = pityO.Where(pitO => pitO.Exists)
                .SelectMany(pitO => new[]
                {
                    pitO.P_E_1_1, pitO.P_E_2_1, pitO.P_E_3_1, pitO.P_E_4_1, pitO.P_E_5_1, pitO.P_E_6_1, pitO.P_E_7_1, pitO.P_E_8_1
                })
                .Where(pesel => !string.IsNullOrEmpty(pesel))
                .Where(pesel => pesel == peselSource)
                .Count();
            // Zero matches also fail, so the value must already be stored in one of those fields
            // to pass. The same value in two slots gives 2 and fails.
            return ilePeseliDzieci == 1;
        }

        /// <summary>
        /// Maps the 1-based rank to an amount: the first and second child share one rate, the third
        /// has its own, and the fourth and later use KwotaDzieckoNastepne. A rank of 0 or less,
        /// from an index that was not found, yields Empty.
        /// </summary>
        private NullableDecimal Stawka(int ktoryMiesiac) => ktoryMiesiac switch
        {
            < 1 => NullableDecimal.Empty,
            1 or 2 => KwotaDziecko1i2,
            3 => KwotaDziecko3,
            _ => KwotaDzieckoNastepne
        };

        /// <summary>
        /// Counts siblings with at least one qualifying month for the given person: automatic ones
        /// by a non-empty range, manual ones by a full-year flag or any ticked month. Unlike the
        /// ranking in Odliczenie, it does not skip PominProrodzinna.
        /// </summary>
        private int IleDzieci(Predicate<Miesiąc> osoba, Predicate<CalyRok> osobaCalyRok) =>
            OdliczeniaDzieci
                .Where(d => !d.Recznie
                    ? d.ZasiegMiesiecy.Ile > 0
                    : osobaCalyRok(d.CalyRok) || d.Miesiące.Any(miesiac => osoba(miesiac)))
                .Count();

        /// <summary>
        /// The order of this list, attachments first and then slots 1 to 8, decides which child
        /// counts as first, second and so on. Attachments whose Exists is false are left out.
        /// </summary>
        private List<OdliczenieDziecko<PIT_O>> OdliczeniaDzieci =>
            pityO
                .Where(pitO => pitO.Exists)
                .SelectMany(pitO => new[]
                    {
                    pitO.P_E_1, pitO.P_E_2, pitO.P_E_3, pitO.P_E_4, pitO.P_E_5, pitO.P_E_6, pitO.P_E_7, pitO.P_E_8
                    })
                    .ToList();
        /// <summary>
        /// Tries each supported parent return type in turn and takes the first non-null attachment
        /// array. A PIT_36L holds a single attachment, which is wrapped into a one-element array.
        /// Any other parent throws.
        /// </summary>
        private PIT_O_dummy[] pityO =>
            thisPitO.ParentAs<PIT_37, PIT_O_dummy[]>(pit37 => pit37._PIT_O)
            ?? thisPitO.ParentAs<PIT_36, PIT_O_dummy[]>(pit36 => pit36._PIT_O)
            ?? thisPitO.ParentAs<PIT_28, PIT_O_dummy[]>(pit28 => pit28._PIT_O)
            ?? thisPitO.ParentAs<PIT_36L, PIT_O_dummy[]>(pit36l => [pit36l._PIT_O])
            ?? throw new Exception($"Cannot find correct parent at {Name}");

        /// <summary>
        /// The help texts are empty for every field.
        /// </summary>
        public string PominProrodzinna_Help => string.Empty;
        public string MelsarelMiesiace_Help => string.Empty;
        public string MalzonekMiesiace_Help => string.Empty;
        public string Recznie_Help => string.Empty;
        public string Niepelnosprawne_Help => string.Empty;
        public string Nauka_Help => string.Empty;
        public string NaukaKoniec_Help => string.Empty;
        public string NaukaMiesiac_Help => string.Empty;
        public string MelsarelCalyRok_Help => string.Empty;
        public string MalzonekCalyRok_Help => string.Empty;
        public string Melsarel_I_Help => string.Empty;
        public string Melsarel_II_Help => string.Empty;
        public string Melsarel_III_Help => string.Empty;
        public string Melsarel_IV_Help => string.Empty;
        public string Melsarel_V_Help => string.Empty;
        public string Melsarel_VI_Help => string.Empty;
        public string Melsarel_VII_Help => string.Empty;
        public string Melsarel_VIII_Help => string.Empty;
        public string Melsarel_IX_Help => string.Empty;
        public string Melsarel_X_Help => string.Empty;
        public string Melsarel_XI_Help => string.Empty;
        public string Melsarel_XII_Help => string.Empty;
        public string Malzonek_I_Help => string.Empty;
        public string Malzonek_II_Help => string.Empty;
        public string Malzonek_III_Help => string.Empty;
        public string Malzonek_IV_Help => string.Empty;
        public string Malzonek_V_Help => string.Empty;
        public string Malzonek_VI_Help => string.Empty;
        public string Malzonek_VII_Help => string.Empty;
        public string Malzonek_VIII_Help => string.Empty;
        public string Malzonek_IX_Help => string.Empty;
        public string Malzonek_X_Help => string.Empty;
        public string Malzonek_XI_Help => string.Empty;
        public string Malzonek_XII_Help => string.Empty;

        public override string Name => nameof(OdliczenieDziecko<TPit>);
        /// <summary>
        /// Only these four flags trigger serialization. Month ticks and full-year flags are read
        /// only when Recznie is set, and NaukaKoniec and the month only when Nauka is set.
        /// </summary>
        public override bool ShouldSerialize => PominProrodzinna || Niepelnosprawne || Nauka || Recznie;
        /// <summary>
        /// Each true flag is written as an empty element named after its property; false flags are
        /// omitted, so a missing element leaves the flag false on load.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter writer)
        {
            if (PominProrodzinna) { writer.WriteStartElement(nameof(PominProrodzinna)); writer.WriteEndElement(); }
            if (Niepelnosprawne) { writer.WriteStartElement(nameof(Niepelnosprawne)); writer.WriteEndElement(); }
            if (Nauka) { writer.WriteStartElement(nameof(Nauka)); writer.WriteEndElement(); }
            if (NaukaKoniec) { writer.WriteStartElement(nameof(NaukaKoniec)); writer.WriteEndElement(); }
            // The month is written as the raw user text, not the parsed value.
            if (!string.IsNullOrEmpty(NaukaMiesiac_user)) writer.WriteElementString(nameof(NaukaMiesiac_user), NaukaMiesiac_user);
            if (Recznie) { writer.WriteStartElement(nameof(Recznie)); writer.WriteEndElement(); }
            if (MelsarelCalyRok) { writer.WriteStartElement(nameof(MelsarelCalyRok)); writer.WriteEndElement(); }
            if (MalzonekCalyRok) { writer.WriteStartElement(nameof(MalzonekCalyRok)); writer.WriteEndElement(); }
            if (Melsarel_I) { writer.WriteStartElement(nameof(Melsarel_I)); writer.WriteEndElement(); }
            if (Melsarel_II) { writer.WriteStartElement(nameof(Melsarel_II)); writer.WriteEndElement(); }
            if (Melsarel_III) { writer.WriteStartElement(nameof(Melsarel_III)); writer.WriteEndElement(); }
            if (Melsarel_IV) { writer.WriteStartElement(nameof(Melsarel_IV)); writer.WriteEndElement(); }
            if (Melsarel_V) { writer.WriteStartElement(nameof(Melsarel_V)); writer.WriteEndElement(); }
            if (Melsarel_VI) { writer.WriteStartElement(nameof(Melsarel_VI)); writer.WriteEndElement(); }
            if (Melsarel_VII) { writer.WriteStartElement(nameof(Melsarel_VII)); writer.WriteEndElement(); }
            if (Melsarel_VIII) { writer.WriteStartElement(nameof(Melsarel_VIII)); writer.WriteEndElement(); }
            if (Melsarel_IX) { writer.WriteStartElement(nameof(Melsarel_IX)); writer.WriteEndElement(); }
            if (Melsarel_X) { writer.WriteStartElement(nameof(Melsarel_X)); writer.WriteEndElement(); }
            if (Melsarel_XI) { writer.WriteStartElement(nameof(Melsarel_XI)); writer.WriteEndElement(); }
            if (Melsarel_XII) { writer.WriteStartElement(nameof(Melsarel_XII)); writer.WriteEndElement(); }
            if (Malzonek_I) { writer.WriteStartElement(nameof(Malzonek_I)); writer.WriteEndElement(); }
            if (Malzonek_II) { writer.WriteStartElement(nameof(Malzonek_II)); writer.WriteEndElement(); }
            if (Malzonek_III) { writer.WriteStartElement(nameof(Malzonek_III)); writer.WriteEndElement(); }
            if (Malzonek_IV) { writer.WriteStartElement(nameof(Malzonek_IV)); writer.WriteEndElement(); }
            if (Malzonek_V) { writer.WriteStartElement(nameof(Malzonek_V)); writer.WriteEndElement(); }
            if (Malzonek_VI) { writer.WriteStartElement(nameof(Malzonek_VI)); writer.WriteEndElement(); }
            if (Malzonek_VII) { writer.WriteStartElement(nameof(Malzonek_VII)); writer.WriteEndElement(); }
            if (Malzonek_VIII) { writer.WriteStartElement(nameof(Malzonek_VIII)); writer.WriteEndElement(); }
            if (Malzonek_IX) { writer.WriteStartElement(nameof(Malzonek_IX)); writer.WriteEndElement(); }
            if (Malzonek_X) { writer.WriteStartElement(nameof(Malzonek_X)); writer.WriteEndElement(); }
            if (Malzonek_XI) { writer.WriteStartElement(nameof(Malzonek_XI)); writer.WriteEndElement(); }
            if (Malzonek_XII) { writer.WriteStartElement(nameof(Malzonek_XII)); writer.WriteEndElement(); }
        }
        /// <summary>
        /// Reads child elements until the element named parentNode is reached. An empty parent
        /// element means nothing is read, and all flags keep their current values.
        /// </summary>
        public override void Deserialize(System.Xml.XmlReader reader, string parentNode)
        {
            if (reader.IsEmptyElement) return;
            while (reader.Read())
            {
                // Stops at the parent's end tag; comment nodes are skipped.
                if (reader.Name == parentNode) break;
                if (reader.NodeType == System.Xml.XmlNodeType.Comment) continue;
                switch (reader.Name)
                {
                    case "PominProrodzinna": PominProrodzinna = true; break;
                    case "Niepelnosprawne": Niepelnosprawne = true; break;
                    case "Nauka": Nauka = true; break;
                    case "NaukaKoniec": NaukaKoniec = true; break;
                    // Stores the raw text and parses it into NaukaMiesiac in one step, so both
                    // stay in step after loading.
                    case "NaukaMiesiac_user": NaukaMiesiac = new NullableDecimal(FieldType.Integer, NaukaMiesiac_user = reader.ReadString()); break;
                    case "Recznie": Recznie = true; break;
                    case "MelsarelCalyRok": MelsarelCalyRok = true; break;
                    case "MalzonekCalyRok": MalzonekCalyRok = true; break;
                    case "Melsarel_I": Melsarel_I = true; break;
                    case "Melsarel_II": Melsarel_II = true; break;
                    case "Melsarel_III": Melsarel_III = true; break;
                    case "Melsarel_IV": Melsarel_IV = true; break;
                    case "Melsarel_V": Melsarel_V = true; break;
                    case "Melsarel_VI": Melsarel_VI = true; break;
                    case "Melsarel_VII": Melsarel_VII = true; break;
                    case "Melsarel_VIII": Melsarel_VIII = true; break;
                    case "Melsarel_IX": Melsarel_IX = true; break;
                    case "Melsarel_X": Melsarel_X = true; break;
                    case "Melsarel_XI": Melsarel_XI = true; break;
                    case "Melsarel_XII": Melsarel_XII = true; break;
                    case "Malzonek_I": Malzonek_I = true; break;
                    case "Malzonek_II": Malzonek_II = true; break;
                    case "Malzonek_III": Malzonek_III = true; break;
                    case "Malzonek_IV": Malzonek_IV = true; break;
                    case "Malzonek_V": Malzonek_V = true; break;
                    case "Malzonek_VI": Malzonek_VI = true; break;
                    case "Malzonek_VII": Malzonek_VII = true; break;
                    case "Malzonek_VIII": Malzonek_VIII = true; break;
                    case "Malzonek_IX": Malzonek_IX = true; break;
                    case "Malzonek_X": Malzonek_X = true; break;
                    case "Malzonek_XI": Malzonek_XI = true; break;
                    case "Malzonek_XII": Malzonek_XII = true; break;
                    // Any unrecognized element name aborts loading with an exception.
                    default: throw new FieldNotFoundException(reader, this);
                }
            }
        }
        /// <summary>
        /// Returns no messages here; the month check lives in NaukaMiesiac_Validate.
        /// </summary>
        public override string[] Validate() => [];
        public override void ClearCache() { }
    }

    /// <summary>
    /// Inclusive month range, where 0..0 marks no qualifying month.
    /// </summary>
    internal readonly struct ZasiegMiesiecy(int Od, int Do)
    {
        public int Od { get; } = Od;
        /// <summary>
        /// Od plus Do equal to zero means the empty 0..0 range. For example, 3..12 gives 10 months
        /// and 1..7 gives 7.
        /// </summary>
        public int Ile => Od + Do != 0 ? Do - Od + 1 : 0;
        public int Do { get; } = Do;
        /// <summary>
        /// For 0..0, no month from 1 to 12 is contained.
        /// </summary>
        internal bool Zawiera(int numer) => numer >= Od && numer <= Do;
    }

    /// <summary>
    /// One calendar month, with delegates that read each person's tick for it at call time.
    /// </summary>
    internal readonly struct Miesiąc(int numer, Func<bool> melsarel, Func<bool> malzonek)
    {
        public int Numer { get; } = numer;
        public Func<bool> Melsarel { get; } = melsarel;
        public Func<bool> Malzonek { get; } = malzonek;
    }
    /// <summary>
    /// The same pair of delegates for the full-year flags.
    /// </summary>
    internal readonly struct CalyRok(Func<bool> melsarel, Func<bool> malzonek)
    {
        public Func<bool> Melsarel { get; } = melsarel;
        public Func<bool> Malzonek { get; } = malzonek;
    }
}
