using ApplicationLogic.Enums;
using Common.Forms;

namespace Infrastructure.Extensions
{
    // Conversion between input-layer enums (from question fields) and domain enums
    // (Common.Forms).
    public static class TaxDataTypeMapExtensions
    {
        /// <summary>
        /// Any input value without a listed case, including undefined casts, maps to
        /// SposobZlozenia.None rather than throwing, so callers must handle None as "no method
        /// chosen".
        /// </summary>
        public static SposobZlozenia ToDomain(this TaxMethodInput input) => input switch
        {
            TaxMethodInput.Individually => SposobZlozenia.Indywidualnie,
            TaxMethodInput.Jointly => SposobZlozenia.Wspolnie,
            TaxMethodInput.WithDeceased => SposobZlozenia.ZeZmarlym,
            TaxMethodInput.SingleParent => SposobZlozenia.SamotneMatki,
            _ => SposobZlozenia.None,
        };

        /// <summary>
        /// Unlisted inputs fall back to CelZlozenia.Zlozenie, so an unknown purpose is treated the
        /// same as FZlozenie and cannot be told apart afterwards.
        /// </summary>
        public static CelZlozenia ToDomain(this FilingPurposeInput input) => input switch
        {
            FilingPurposeInput.Correction => CelZlozenia.Korekta,
            FilingPurposeInput.Initial => CelZlozenia.Zlozenie,
            _ => CelZlozenia.Zlozenie,
        };

        /// <summary>
        /// Unlisted correction types map to RodzajKorekty.None, unlike the purpose mapping, which
        /// never yields an empty value.
        /// </summary>
        public static RodzajKorekty ToDomain(this CorrectionTypeInput input) => input switch
        {
            CorrectionTypeInput.Normal => RodzajKorekty.Normalna,
            CorrectionTypeInput.TaxAvoidance => RodzajKorekty.UnikanieOpodatkowania,
            _ => RodzajKorekty.None,
        };

        /// <summary>
        /// Not a strict inverse of the input-to-domain mapping: None and any unlisted value come
        /// back as Individually, so None round-trips to Indywidualnie.
        /// </summary>
        public static TaxMethodInput ToInput(this SposobZlozenia domain) => domain switch
        {
            SposobZlozenia.Indywidualnie => TaxMethodInput.Individually,
            SposobZlozenia.Wspolnie => TaxMethodInput.Jointly,
            SposobZlozenia.ZeZmarlym => TaxMethodInput.WithDeceased,
            SposobZlozenia.SamotneMatki => TaxMethodInput.SingleParent,
            _ => TaxMethodInput.Individually,
        };

        /// <summary>
        /// Any unlisted domain value becomes FZlozenie, matching the fallback of the reverse
        /// mapping.
        /// </summary>
        public static FilingPurposeInput ToInput(this CelZlozenia domain) => domain switch
        {
            CelZlozenia.Korekta => FilingPurposeInput.Correction,
            CelZlozenia.Zlozenie => FilingPurposeInput.Initial,
            _ => FilingPurposeInput.Initial,
        };

        /// <summary>
        /// None has no input counterpart and becomes Normal, so a round trip turns "no
        /// correction" into Normalna.
        /// </summary>
        public static CorrectionTypeInput ToInput(this RodzajKorekty domain) => domain switch
        {
            RodzajKorekty.Normalna => CorrectionTypeInput.Normal,
            RodzajKorekty.UnikanieOpodatkowania => CorrectionTypeInput.TaxAvoidance,
            _ => CorrectionTypeInput.Normal,
        };
    }
}
