/*
 * Builds the Polish help texts shown for the child-relief amount fields p_E_5_8 to p_E_8_8, all
 * grouped under the KwotaDziecko1i2 region of the partial PIT_O class. Each of the seven read-only
 * properties returns the same message, assembled anew on every read from the current
 * P_E_LimitIndywidualnie1dziecko, P_E_LimitWspolnie1dziecko and P_E_KwotaDziecko1i2 values, each
 * formatted through ToString(FieldType.Currency). The text explains when the relief for a single
 * child is not granted and how to enter the amount by hand. No state is written and no call order
 * is required; the only dependency is that those three members are set on the same instance.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Common;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        #region Dodatkowe informacje do pól
        #region Dodatkowe informacje dla grupy KwotaDziecko1i2
        #region p_E_5_8
        /// <summary>
        /// Help for p_E_5_8, built by concatenating fixed Polish text with formatted amounts. The
        /// first paragraph warns that relief for a single child is lost once income passes the
        /// individual limit or, for joint filing, the joint limit. The second paragraph names the
        /// cases where the user must type the value in, and the third gives the formula. The
        /// literal "\r\n" pairs split the message into these three paragraphs.
        /// </summary>
        internal string _field_p_E_5_8_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_5_8
        #region p_E_6_7
        /// <summary>
        /// Help for p_E_6_7; the returned text is character for character the same as for p_E_5_8,
        /// so a wording change has to be made in all seven properties to keep the fields
        /// consistent. P_E_LimitWspolnie1dziecko is inserted three times: as the joint-filing
        /// limit, as the income cap for a single parent, and as the combined income cap for a
        /// married couple filing individually.
        /// </summary>
        internal string _field_p_E_6_7_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_6_7
        #region p_E_6_8
        /// <summary>
        /// Help for p_E_6_8. Because this is a getter rather than a stored string, the limits and
        /// monthly amount shown always match the values the instance holds at the moment the help
        /// is read, so changing those members updates the message with no extra step.
        /// </summary>
        internal string _field_p_E_6_8_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_6_8
        #region p_E_7_7
        /// <summary>
        /// Help for p_E_7_7. The manual entry case it describes covers a single parent or a
        /// taxpayer married for the whole year, each under the joint limit, filing individually and
        /// having one child; the text tells them to click the field and enter the value themselves.
        /// </summary>
        internal string _field_p_E_7_7_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_7_7
        #region p_E_7_8
        /// <summary>
        /// Help for p_E_7_8. The last sentence states the ceiling as P_E_KwotaDziecko1i2 multiplied
        /// by 12, computed before formatting; for example, a monthly amount of 100 yields the
        /// formula 100 per month times months of care and a printed ceiling of 1200.
        /// </summary>
        internal string _field_p_E_7_8_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_7_8
        #region p_E_8_7
        /// <summary>
        /// Help for p_E_8_7. The formula it tells the user to apply is the monthly amount
        /// multiplied by the number of months in the tax year the child was under care, so ten
        /// months at a monthly amount of 100 gives 1000, below the twelve month ceiling.
        /// </summary>
        internal string _field_p_E_8_7_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_8_7
        #region p_E_8_8
        /// <summary>
        /// Help for p_E_8_8, the last field in the group; it returns the same message as the other
        /// six, so all seven fields in the group share one explanation of the income limits and the
        /// manual calculation.
        /// </summary>
        internal string _field_p_E_8_8_Help { get { return "Uwaga, jeśli mimo wprowadzenia danych dziecka, program nie nalicza przysługującej ulgi na dziecko, oznacza to, że przekroczony został limit dochodów na jedno dziecko. Jeśli posiadasz tylko jedno dziecko a Twój dochód przekroczył " + P_E_LimitIndywidualnie1dziecko.ToString(FieldType.Currency) + " zł w przypadku rozliczenia indywidualnego lub " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł jeśli dokonujesz rozliczenia wspólnie z małżonkiem, wówczas ulga nie przysługuje.\r\nJeśli melsarel jest osobą samotnie wychowującą dziecko i nie przekroczył dochodu " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł lub przez cały rok podatkowy melsarel przebywał związku małżeńskim, którego łączny dochód nie przekroczył " + P_E_LimitWspolnie1dziecko.ToString(FieldType.Currency) + " zł i rozlicza się indywidualnie oraz posiada jedno dziecko prosimy o samodzielne wpisanie wartości do tego pola, poprzez kliknięcie lewym przyciskiem myszy na to pole i wyliczenie wartości jak poniżej:\r\n" + P_E_KwotaDziecko1i2.ToString(FieldType.Currency) + " zł miesięcznie za wychowywanie jednego dziecka pomnożona przez ilość miesięcy w roku podatkowych w których dziecko przebywało pod opieką. Wartość ta nie może przekroczyć " + (P_E_KwotaDziecko1i2 * 12).ToString(FieldType.Currency) + " zł."; } }
        #endregion p_E_8_8
        #endregion Dodatkowe informacje dla grupy KwotaDziecko1i2
        #endregion Dodatkowe informacje do pól
    }
}
