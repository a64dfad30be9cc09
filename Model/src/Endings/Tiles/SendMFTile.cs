/*
 * Shows the progress of sending one declaration to the ministry as a tile, with text chosen from a
 * static table by State. It also serves the sending code. Token reads and writes the parent's
 * shared model, and REFID is forwarded to the paired CheckMFResultTile. GetLastIncome returns an
 * identifier and last-year income for a given taxpayer kind.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Ending;
using Common.Forms;

namespace Model.Endings.Tiles
{
	internal class SendMFTile : ISendMFTile
	{
		private readonly UltimateEnd _ultimateEnd;
		private readonly CheckMFResultTile _checkMFResultTile;
		public string ExceptionMessage { get; set; }
		/// <summary>
		/// sle supplies the PIT reference and the header name; checkMFResultTile must not be null
		/// if REFID will be set, because the setter dereferences it.
		/// </summary>
		internal SendMFTile(UltimateEnd parent, SendListElement sle, CheckMFResultTile checkMFResultTile)
		{
			_ultimateEnd = parent;
			PitReference = sle.PitReference;
			_checkMFResultTile = checkMFResultTile;
			HeaderName = "Składanie deklaracji on-line - " + sle.Name;
		}

		static private readonly Dictionary<SendingToMFState, TileText> Display = new Dictionary<SendingToMFState, TileText>
		{
			{ SendingToMFState.Waiting, new TileText
				{
					Icon = Icon.Wait,
					Name = "Oczekiwanie na zapis formularza",
					Comment = "Wysyłanie formularza PIT do Ministerstwa Finansów rozpocznie się po skutecznym zapisaniu deklaracji w Centrum Melsarela."
				}
			},
			{ SendingToMFState.InProgress, new TileText
				{
					Icon = Icon.Running,
					Name = "Deklaracja PIT w trakcie wysyłania",
					Comment = "Rozpoczął się proces elektronicznego składania PIT do Ministerstwa Finansów. Proszę nie wyłączać programu, w przeciwnym wypadku wysyłka zostanie wstrzymana."
				}
			},
			{ SendingToMFState.Success, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Ministerstwo Finansów otrzymało Twój PIT",
					Comment = "Gratulacje! Twoja deklaracja podatkowa właśnie dotarła do Ministerstwa Finansów, gdzie nastąpi proces weryfikacji formularza. Sprawdź status swojego rozliczenia w swoim koncie w Centrum Melsarela wchodząc na stronę https://portal.example/konto/checkstatus."
				}
			},
			{ SendingToMFState.PartialSuccess, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Twoja deklaracja podatkowa zostanie wysłana przez nasz serwer",
					Comment = "Nie udało się przesłać Twojej deklaracji do Ministerstwa Finansów, ale jest ona zapisana na naszym serwerze. Nie musisz się martwić, teraz my zajmiemy się jej wysyłką. Twoja deklaracja będzie wysyłana przez nas aż do skutku. W tej chwili bez obaw możesz zamknąć program lecz pamiętaj o codziennym sprawdzaniu swojej skrzynki e-mail. Gdy Ministerstwo Finansów zaakceptuje Twoją deklarację, otrzymasz od nas wiadomość e-mailem. Status swojej deklaracji możesz także sprawdzić na swoim koncie, wchodząc na stronę https://portal.example/konto/checkstatus."
				}
			},
			{ SendingToMFState.Failure, new TileText
				{
					Icon = Icon.Failed,
					Name = "Błąd w składaniu deklaracji",
					Comment = "Przepraszamy, ale Ministerstwo Finansów nie otrzymało Twojej deklaracji podatkowej. Sprawdź łącze internetowe i ponów wysyłkę formularza. Jeżeli sytuacja się powtórzy, zgłoś problem pomocy technicznej."
				}
			},
		};

		public SendingToMFState State { get; set; }

		public IPit PitReference { get; }

		public string REFID
		{
			set
			{
				// Write-only; the value is kept on the result tile, not here.
				_checkMFResultTile.REFID = value;
			}
		}

		public string Token
		{
			get
			{
				return _ultimateEnd.ending.AFModel.Token;
			}
			set
			{
				_ultimateEnd.ending.AFModel.Token = value;
			}
		}

		public KeyValuePair<string, decimal> GetLastIncome(Rodzaj rodzaj)
		{
			// Picks PESEL as the key and falls back to NIP only when PESEL is null or empty. The
			// amount comes from IncomePayer for Rodzaj.Melsarel and from IncomePartner for every
			// other kind, so a partner with an empty PESEL yields (partner NIP,
			// IncomePartner.value). The taxpayer is dereferenced directly, so a null result from
			// GetTaxPayer throws.
			TaxPayer tp = _ultimateEnd.GetTaxPayer(rodzaj);
			string key = string.IsNullOrEmpty(tp.PESEL) ? tp.NIP : tp.PESEL;
			decimal value = rodzaj == Rodzaj.Melsarel ? _ultimateEnd.IncomePayer.value : _ultimateEnd.IncomePartner.value;
			return new KeyValuePair<string, decimal>(key, value);
		}

		public Icon HeaderIcon => Icon.SendMF;

		public Icon Icon => Display[State].Icon;

		public string HeaderName { get; }

		public string Name => Display[State].Name;

		/// <summary>
		/// Unlike the other tiles, a Failure with a non-empty ExceptionMessage shows that message
		/// in place of the table text rather than appended to it; with an empty message the generic
		/// failure text is shown.
		/// </summary>
		public string Comment => State != SendingToMFState.Failure || string.IsNullOrEmpty(ExceptionMessage) ? Display[State].Comment : ExceptionMessage;

		public string AdditionalInfo => Display[State].AdditionalInfo;

		public bool ButtonVisible => Display[State].ButtonVisible;

		public string ButtonText => Display[State].ButtonText;

		public Uri ButtonUri => Display[State].ButtonUri;
		public Action ButtonDelegate => null;
	}
}
