/*
 * Taxpayer identity sent with form uploads: name, surname, Nip and Pesel, hashed through
 * CryptHelper.Md5. From copies PierwszeImie, Nazwisko, NIP and PESEL out of a TaxPayer. The
 * instance GetTaxPayerHash passes the four properties to the static one.
 */
using Common.Helpers;

namespace Common.WebService.Model.Forms
{
    public class TaxPayerDto
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }

        public string GetTaxPayerHash()
        {
            return GetTaxPayerHash(Name, Surname, Nip, Pesel);
        }

        /// <summary>
        /// Hash from the payer's first name, surname, NIP and PESEL
        /// </summary>
        /// <param name="_firstname"></param>
        /// <param name="_surname"></param>
        /// <param name="_nip"></param>
        /// <param name="_pesel"></param>
        /// <returns></returns>
        public static string GetTaxPayerHash(string _firstname, string _surname, string _nip, string _pesel)
        {
            // Non-empty parts are appended with no separator in a fixed order, so null and empty
            // count alike. Because there is no separator, ("Ann", "Lee") builds the same string as
            // ("AnnL", "ee") and so gets the same hash.
            string str = string.Empty;
            if (!string.IsNullOrEmpty(_firstname))
            {
                str += _firstname;
            }
            if (!string.IsNullOrEmpty(_surname))
            {
                str += _surname;
            }
            if (!string.IsNullOrEmpty(_nip))
            {
                str += _nip;
            }
            if (!string.IsNullOrEmpty(_pesel))
            {
                str += _pesel;
            }
            return CryptHelper.Md5(str);
        }

        /// <summary>
        /// taxPayer must not be null, and only these four fields are copied from it.
        /// </summary>
        public static TaxPayerDto From(TaxPayer taxPayer)
        {
            return new TaxPayerDto
            {
                Name = taxPayer.PierwszeImie,
                Surname = taxPayer.Nazwisko,
                Nip = taxPayer.NIP,
                Pesel = taxPayer.PESEL
            };
        }
    }
}
