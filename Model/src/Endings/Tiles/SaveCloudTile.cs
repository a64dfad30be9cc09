/*
 * Shows the progress of saving the declaration to the online account as a tile. The caller sets
 * State, and each display property reads the matching entry of a three-state table. On Failure the
 * error text is followed by ExceptionMessage, and Token writes through to the parent's shared
 * model.
 */
using System;
using System.Collections.Generic;
using Common.Ending;

namespace Model.Endings.Tiles
{
	public class SaveCloudTile : ISaveCloudTile
	{
		private readonly UltimateEnd _ultimateEnd;
		/// <summary>
		/// Appended straight after the Failure text, which ends with a colon and a space that lead
		/// into it; ignored in the other states.
		/// </summary>
		public string ExceptionMessage { get; set; }
		internal SaveCloudTile(UltimateEnd parent)
		{
			_ultimateEnd = parent;
		}

		private static readonly Dictionary<SendingSaveState, TileText> Display = new Dictionary<SendingSaveState, TileText>
		{
			{ SendingSaveState.InProgress, new TileText
				{
					Icon = Icon.Running,
					Name = "Trwa zapisywanie",
					Comment = "Twoja deklaracja jest w trakcie zapisywania. Proszę czekać i nie wyłączać aplikacji, w przeciwnym wypadku proces zapisywania zostanie przerwany."
				}
			},
			{ SendingSaveState.Success, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Twoja deklaracja została pomyślnie zapisana",
					Comment = "Twój PIT został poprawnie zapisany. W każdej chwili możesz pobrać wydruk za pomocą swojego prywatnego konta w Centrum Melsarela.",
					ButtonText = "Pobierz wydruk",
					ButtonUri = new Uri("https://portal.example/konto/print")
				}
			},
			{ SendingSaveState.Failure, new TileText
				{
					Icon = Icon.Failed,
					Name = "Twoja deklaracja nie została zapisana",
					Comment = "Przepraszamy, ale Twój formularz nie został poprawnie zapisany. Sprawdź dostęp do Internetu i ponów zapisywanie. Jeżeli sytuacja się powtórzy, zgłoś problem pomocy technicznej, podając następującą informację: "
				}
			},
		};

		/// <summary>
		/// The table covers InProgress, Success and Failure; any other value makes the display
		/// properties throw KeyNotFoundException.
		/// </summary>
		public SendingSaveState State { get; set; }

		public string Token
		{
			set
			{
				// Write-only; stores the token on the parent's AFModel, the same slot that
				// SendMFTile.Token reads and writes.
				_ultimateEnd.ending.AFModel.Token = value;
			}
		}

		public Icon HeaderIcon => Icon.SaveCloud;

		public Icon Icon => Display[State].Icon;

		public string HeaderName => "Zapis deklaracji w Centrum Melsarela";

		public string Name => Display[State].Name;

		public string Comment => State != SendingSaveState.Failure ? Display[State].Comment : Display[State].Comment + ExceptionMessage;

		public string AdditionalInfo => Display[State].AdditionalInfo;

		public bool ButtonVisible => Display[State].ButtonVisible;

		public string ButtonText => Display[State].ButtonText;

		public Uri ButtonUri => Display[State].ButtonUri;
		public Action ButtonDelegate => null;
	}
}
