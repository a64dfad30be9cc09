/*
 * Shows the ministry's verification result for one submitted tax declaration as a tile. The tile's
 * icon, title, text and button all come from a static table keyed by the current feedback state,
 * with 401 sent to the generic error entry. Assigning State is what drives the linked
 * TaxPaymentTile. A change to Success tells it to show payment or refund details, and a change to
 * any state numerically above Success tells it the declaration was rejected. The button runs a
 * callback given by the creator, passing it the state, names and surnames current at click time so
 * the declaration can be corrected and resent.
 */
using System;
using System.Collections.Generic;
using Common.Ending;

namespace Model.Endings.Tiles
{
	internal class CheckMFResultTile : ICheckMFResultTile
	{
		private readonly TaxPaymentTile _taxPaymentTile;
		/// <summary>
		/// Backing field for State; only the State setter writes it, so the payment tile is
		/// notified on each change.
		/// </summary>
		private FeedBackFromMFState _state;
		/// <summary>
		/// Extra text added to Comment for states at or past FailureConnectionProblem; a null value
		/// adds nothing, because string concatenation treats null as empty.
		/// </summary>
		public string ExceptionMessage { get; set; }
		/// <summary>
		/// The name is shown after a fixed prefix in HeaderName; taxPaymentTile may be null, in
		/// which case state changes notify nobody.
		/// </summary>
		internal CheckMFResultTile(string name, Action<FeedBackFromMFState, List<string>, List<string>> fixAndResendAction, TaxPaymentTile taxPaymentTile)
		{
			HeaderName = "Status Twojego rozliczenia - " + name;
			// The lambda reads State, Names and Surnames when the button is pressed, not when the
			// tile is built, so the callback gets the values current at click time; a null action
			// makes the button do nothing.
			ButtonDelegate = () => { fixAndResendAction?.Invoke(State, Names, Surnames); };
			_taxPaymentTile = taxPaymentTile;
		}

		/// <summary>
		/// Lookups throw KeyNotFoundException for any state without an entry here; 401 has none
		/// and is only safe because CorrectedState maps it to FailureSendingError.
		/// </summary>
		private static readonly Dictionary<FeedBackFromMFState, TileText> Display = new Dictionary<FeedBackFromMFState, TileText>
		{
			{ FeedBackFromMFState.NotYetSended, new TileText
				{
					Icon = Icon.Wait,
					Name = "Oczekiwanie na PIT",
					Comment = "Ministerstwo Finansów nie otrzymało jeszcze Twojego formularza podatkowego. Wysyłka w trakcie."
				}
			},
			{ FeedBackFromMFState.WaitingForMFResponse, new TileText
				{
					Icon = Icon.Running,
					Name = "Weryfikacja w trakcie",
					Comment =
						"Ministerstwo Finansów otrzymało Twoją deklarację podatkową i rozpoczęło proces weryfikacji. Możesz zamknąć program bez obaw, że weryfikacja zostanie przerwana. Weryfikacja może trwać kilka minut, lecz w skrajnych przypadkach może zająć nawet 24 godziny. Prosimy o cierpliwość. O zakończonej weryfikacji powiadomimy Cię e-mailem. W każdej chwili możesz sprawdzić status swojego rozliczenia na swoim koncie w Centrum Melsarela, wchodząc na stronę https://portal.example/konto/checkstatus"
				}
			},
			{ FeedBackFromMFState.Success, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Pozytywna weryfikacja PIT",
					Comment = "Gratulacje! Twój PIT został rozliczony prawidłowo i otrzymałeś Urzędowe Poświadczenie Odbioru od Ministerstwa Finansów. W każdej chwili możesz sprawdzić UPO na swoim koncie w Centrum Melsarela dostępnym na stronie https://portal.example/konto/checkstatus oraz pobrać je na swój komputer.\r\nUwaga: UPO jest jedynym dokumentem potwierdzającym wysłanie deklaracji do Ministerstwa Finansów i należy je przechowywać przez 5 lat.",
					ButtonText = "Pobierz UPO",
					ButtonUri = new Uri("https://portal.example/konto/checkstatus")
				}
			},
			{ FeedBackFromMFState.FailureConnectionProblem, new TileText
				{
					Icon = Icon.Warning,
					Name = "Weryfikacja w trakcie",
					Comment =
						"Twoje połączenie z serwerem chwilowo zostało zerwane, jednak w dalszym ciągu Twoja deklaracja jest weryfikowana przez Ministerstwo Finansów i nie musisz ponownie jej wysyłać. Sprawdź czy masz połączenie z Internetem i poczekaj na aktualizację komunikatu. Jeśli komunikat nie odświeży się w ciągu 5 minut, możesz zamknąć program i zalogować się w Centrum Melsarela https://portal.example/konto/checkstatus gdzie znajdziesz informacje czy Twoja deklaracja została już zweryfikowana przez Ministerstwo Finansów. O zakończonej weryfikacji zostaniesz również powiadomiony e-mailem.",
					ButtonText = "Otwórz Centrum Melsarela",
					ButtonUri = new Uri("https://portal.example/konto/checkstatus")
				}
			},
			{ FeedBackFromMFState.FailureSendingError, new TileText
				{
					Icon = Icon.Failed,
					Name = "Negatywna weryfikacja PIT",
					Comment = "Ministerstwo Finansów wykryło błąd w Twoim formularzu podatkowym. Na swoim koncie w Centrum Melsarela dostępnym na stronie https://portal.example/konto/checkstatus znajdziesz szczegółowe informacje z Ministerstwa Finansów o rodzaju błędu. Dodatkowe informacje o błędzie wysłaliśmy także na Twój e-mail podany podczas rejestracji. Popraw rozliczenie i wyślij deklarację raz jeszcze.",
					ButtonText = "Przeczytaj więcej",
					ButtonUri = new Uri("https://portal.example/konto/checkstatus")
				}
			},
			{ FeedBackFromMFState.FailureSendingError411, new TileText
				{
					Icon = Icon.Failed,
					Name = "Negatywna weryfikacja PIT",
					Comment = "Ministerstwo Finansów nie przyjęło Twojej deklaracji, gdyż w systemie jest już złożony dokument z takim identyfikatorem podatkowym. Jeśli chcesz, aby Ministerstwo przyjęło wysyłaną deklarację, wystarczy, że złożysz korektę. Aby to zrobić wystarczy, że naciśniesz poniższy przycisk.",
					ButtonText = "Złóż deklarację jako korekta",
				}
			},

			{ FeedBackFromMFState.FailureSendingError426, new TileText
					{

						Icon = Icon.Failed,
						Name = "Negatywna weryfikacja PIT",
						Comment = "Ministerstwo Finansów wykryło błąd w Twoich danych osobowych (niezgodność pierwszego imienia, nazwiska, daty urodzenia, numeru NIP lub PESEL). Kliknij przycisk \"Popraw rozliczenie\" i wyślij deklarację raz jeszcze.",
						ButtonText = "Popraw rozliczenie",
					}
			},

			{ FeedBackFromMFState.FailureSendingError412, new TileText
					{
						Icon = Icon.Failed,
						Name = "Negatywna weryfikacja PIT",
						Comment = "Ministerstwo Finansów wykryło błąd w Twoich danych osobowych (niezgodność kwoty przychodu za ubiegły rok, pierwszego imienia, nazwiska, daty urodzenia, numeru NIP lub PESEL). Kliknij przycisk \"Popraw rozliczenie\" i wyślij deklarację raz jeszcze.",
						ButtonText = "Popraw rozliczenie",
					}
			},

			{ FeedBackFromMFState.FailureSendingError414, new TileText
					{
						Icon = Icon.Failed,
						Name = "Negatywna weryfikacja PIT",
						Comment = "Ministerstwo Finansów wykryło błąd w danych osobowych MAŁŻONKA (niezgodność pierwszego imienia, nazwiska, daty urodzenia, numeru NIP lub PESEL). Kliknij przycisk \"Popraw rozliczenie\" i wyślij deklarację raz jeszcze.",
						ButtonText = "Popraw rozliczenie",
					}
			},
		};

		public FeedBackFromMFState State
		{
			get
			{
				return _state;
			}
			set
			{
				// Acting only on a real change means that assigning the current state again does
				// not call the payment tile a second time.
				if (_state != value)
				{
					_state = value;
					// Success lets the payment tile choose between payment due and refund; the
					// null check covers tiles built without one.
					if (_state == FeedBackFromMFState.Success)
					{
						_taxPaymentTile?.SendSuccess();
					}
					// Depends on the declaration order of FeedBackFromMFState: every value greater
					// than Success counts as a rejection, and values below it notify nothing. A
					// later change from a rejection back to Success calls SendSuccess, so the
					// payment tile follows the latest state.
					if (_state > FeedBackFromMFState.Success)
					{
						_taxPaymentTile?.DeclarationRejected();
					}
				}
			}
		}

		/// <summary>
		/// 401 shares the FailureSendingError display; every other state is shown as itself.
		/// </summary>
		private FeedBackFromMFState CorrectedState
		{
			get
			{
				switch (State)
				{
					case FeedBackFromMFState.FailureSendingError:
					case FeedBackFromMFState.FailureSendingError401:
						return FeedBackFromMFState.FailureSendingError;
				}
				return State;
			}
		}

		/// <summary>
		/// Written by SendMFTile through its REFID setter.
		/// </summary>
		public string REFID { get; set; }

		/// <summary>
		/// Names and Surnames are handed to the button callback and stay null unless set from
		/// outside.
		/// </summary>
		public List<string> Names { get; set; }

		public List<string> Surnames { get; set; }

		public Icon HeaderIcon => Icon.SendMF;

		/// <summary>
		/// Display properties are computed on every read, so they reflect the current State without
		/// any change notification.
		/// </summary>
		public Icon Icon => Display[CorrectedState].Icon;

		public string HeaderName { get; }

		public string Name => Display[CorrectedState].Name;

		/// <summary>
		/// The threshold test also uses CorrectedState, so 401 is judged as FailureSendingError.
		/// Below FailureConnectionProblem the table text is returned alone. At or above it,
		/// ExceptionMessage is appended with no separator, so table text "A." plus message "B"
		/// gives "A.B".
		/// </summary>
		public string Comment => CorrectedState < FeedBackFromMFState.FailureConnectionProblem ? Display[CorrectedState].Comment : Display[CorrectedState].Comment + ExceptionMessage;

		public string AdditionalInfo => Display[CorrectedState].AdditionalInfo;

		public bool ButtonVisible => Display[CorrectedState].ButtonVisible;

		public string ButtonText => Display[CorrectedState].ButtonText;

		public Uri ButtonUri => Display[CorrectedState].ButtonUri;
		/// <summary>
		/// Set once in the constructor, and the same delegate is returned for every state,
		/// including states whose table entry has no button text.
		/// </summary>
		public Action ButtonDelegate { get; }
	}
}
