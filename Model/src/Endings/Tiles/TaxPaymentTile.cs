/*
 * Shows what the taxpayer owes or gets back once the declaration's fate is known.
 * CheckMFResultTile moves it between states by calling SendSuccess or DeclarationRejected.
 * SendSuccess uses the stored amounts and account number to choose among payment due, refund to
 * the given account, or refund by the usual route. Comment and AdditionalInfo fill numbered
 * placeholders in the table texts with the amounts, account details and name.
 */
using System;
using System.Collections.Generic;
using Common.Ending;
using Common.Forms;

namespace Model.Endings.Tiles
{
	internal class TaxPaymentTile : ITaxPayment
	{
		/// <summary>
		/// The amounts and account details are kept to choose states and to fill format
		/// placeholders: {0} doplata, {1} zwrot, {2} accountNumber, {3} accountOwner, {4} name.
		/// </summary>
		private NullableDecimal doplata;
		private NullableDecimal zwrot;
		private readonly string name;
		private readonly string accountNumber;
		private readonly string accountOwner;

		static private readonly Dictionary<TaxPaymentState, TileText> Display = new Dictionary<TaxPaymentState, TileText>
		{
			{TaxPaymentState.WaitForSend, new TileText
				{
					Icon = Icon.Running,
					Name = "Oczekiwanie na odpowiedź",
					Comment = "Trwa oczekiwanie na potwierdzenie odbioru deklaracji podatkowej przez Ministerstwo Finansów"
				}
			},
			{TaxPaymentState.DeclarationRejected, new TileText
				{
					Icon = Icon.Warning,
					Name = "Ministerstwo Finansów odrzuciło deklarację podatkową",
					Comment = "Informacje o podatku pojawią się, gdy Twoja deklaracja zostanie poprawnie przyjęta przez Ministerstwo Finansów"
				}
			},
			{TaxPaymentState.TaxReturnOnAccount, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Oczekuj na zwrot podatku",
					Comment = "Twoja złożona deklaracja podatkowa wskazuje, że Urząd Skarbowy dokona ZWROTU nadpłaconego podatku. Pamiętaj! Ma na to 45 dni!",
					AdditionalInfo = "Podatek do zwrotu ({1} zł) zostanie zwrócony na konto {2} należące do \"{3}\""
				}
			},
			{TaxPaymentState.TaxReturn, new TileText
				{
					Icon = Icon.Succeeded,
					Name = "Oczekuj na zwrot podatku",
					Comment = "Twoja złożona deklaracja podatkowa wskazuje, że Urząd Skarbowy dokona ZWROTU nadpłaconego podatku. Pamiętaj! Ma na to 45 dni!",
					AdditionalInfo = "Podatek do zwrotu ({1} zł) zostanie zwrócony w ten sam sposób jak w latach poprzednich (na konto lub przekazem pocztowym)"
				}
			},
			{TaxPaymentState.TaxPaymentRequired, new TileText
				{
					Icon = Icon.Warning,
					Name = "Zapłać należny podatek",
					Comment = "Z Twojej deklaracji {4} - wynika, że masz niedopłatę podatku w wysokości {0} zł. Kwotę do zapłaty należy przelać na indywidualne konto melsarela {2}. Uwaga! Rachunek został wygenerowany automatycznie w oparciu o schemat generowania rachunków Ministerstwa Finansów. Upewnij się, że numer rachunku do wpłaty jest właściwy."
				}
			},
		};

		internal TaxPaymentTile(string name, NullableDecimal doplata, NullableDecimal zwrot, string accountNumber, string accountOwner)
		{
			// A doplata above zero selects the payment wording; any other value selects the refund
			// wording.
			HeaderName = "Podatek do " + (doplata > decimal.Zero ? "zapłaty" : "zwrotu") + " - " + name;
			this.name = name;
			this.doplata = doplata;
			this.zwrot = zwrot;
			this.accountNumber = accountNumber;
			this.accountOwner = accountOwner;
		}

		internal void SendSuccess()
		{
			// The order of tests matters: a positive doplata wins even if an account number is
			// present. With doplata 0 and an account number set the result is TaxReturnOnAccount;
			// with doplata 0 and a null or empty account number it is TaxReturn.
			State = doplata > decimal.Zero ? TaxPaymentState.TaxPaymentRequired : !string.IsNullOrEmpty(accountNumber) ? TaxPaymentState.TaxReturnOnAccount : TaxPaymentState.TaxReturn;
		}

		internal void DeclarationRejected()
		{
			State = TaxPaymentState.DeclarationRejected;
		}

		public TaxPaymentState State { get; set; }

		public Icon HeaderIcon => Icon.Transfer;

		public Icon Icon => Display[State].Icon;

		public string HeaderName { get; }

		public string Name => Display[State].Name;
		/// <summary>
		/// Placeholders must stay within indexes 0–4, since string.Format throws FormatException
		/// for a higher index; texts without placeholders pass through unchanged, and any literal
		/// brace in a text would need doubling.
		/// </summary>
		public string Comment => string.Format(Display[State].Comment, doplata.ToString(FieldType.Currency), zwrot.ToString(FieldType.Currency), accountNumber, accountOwner, name);

		/// <summary>
		/// Payment, WaitingForAnswer and MFIllegibleDeclaration set no AdditionalInfo, so in those
		/// states this reads the empty text TileText starts with.
		/// </summary>
		public string AdditionalInfo => string.Format(Display[State].AdditionalInfo, doplata.ToString(FieldType.Currency), zwrot.ToString(FieldType.Currency), accountNumber, accountOwner, name);

		/// <summary>
		/// Hard-coded false, unlike the other tiles, which take visibility from their table.
		/// </summary>
		public bool ButtonVisible => false;

		public string ButtonText => Display[State].ButtonText;

		public Uri ButtonUri => Display[State].ButtonUri;
		public Action ButtonDelegate => null;
	}
}
