/*
 * Two extension methods check a person's identifier, surname, first name and birth date, then copy
 * them onto a PIT37 XSD person-identifier object and return that same object so calls can be
 * chained. They differ only in the constrained base type and the birth-date wrapper type they
 * create.
 */
using System;
using Common;
using Common.Forms;
using Model.Forms;

namespace Model.Forms
{
	static class PIT_37_XsdConverter
	{
		/// <summary>
		/// The generic constraint lets callers pass a subclass and get it back typed as that
		/// subclass.
		/// </summary>
		internal static TIdentyfiaktor FillIdentyfikator1<TIdentyfiaktor>(this TIdentyfiaktor osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip) where TIdentyfiaktor : Model.FormsXsd.PIT37.TIdentyfikatorOsobyFizycznej1
		{
			if (string.IsNullOrEmpty(identyfikator))
				throw new ArgumentException("Nie podano numeru NIP lub PESEL.");
			if (string.IsNullOrEmpty(nazwisko))
				throw new ArgumentException("Nie podano nazwiska.");
			if (string.IsNullOrEmpty(imie))
				throw new ArgumentException("Nie podano imienia.");
			// Every check runs before any assignment, so an ArgumentException leaves osoba
			// unchanged.
			if (!data_urodzenia.hasValue)
				throw new ArgumentException("Nie podano daty urodzenia.");

			// Only one of NIP or PESEL is written; the other keeps its prior value.
			if (isNip)
				osoba.NIP = XsdConverter.ClearIdent(identyfikator);
			else
				osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
			osoba.ImiePierwsze = imie;
			osoba.Nazwisko = nazwisko;
			osoba.DataUrodzenia = new Model.FormsXsd.PIT37.TIdentyfikatorOsobyFizycznej1DataUrodzenia() { Value = data_urodzenia.value };

			return osoba;
		}

		internal static TIdentyfiaktor FillIdentyfikator2<TIdentyfiaktor>(this TIdentyfiaktor osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip) where TIdentyfiaktor : Model.FormsXsd.PIT37.TIdentyfikatorOsobyFizycznej2
		{
			if (string.IsNullOrEmpty(identyfikator))
				throw new ArgumentException("Nie podano numeru NIP lub PESEL.");
			if (string.IsNullOrEmpty(nazwisko))
				throw new ArgumentException("Nie podano nazwiska.");
			if (string.IsNullOrEmpty(imie))
				throw new ArgumentException("Nie podano imienia.");
			if (!data_urodzenia.hasValue)
				throw new ArgumentException("Nie podano daty urodzenia.");

			if (isNip)
				osoba.NIP = XsdConverter.ClearIdent(identyfikator);
			else
				osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
			osoba.ImiePierwsze = imie;
			osoba.Nazwisko = nazwisko;
			osoba.DataUrodzenia = new Model.FormsXsd.PIT37.TIdentyfikatorOsobyFizycznej2DataUrodzenia() { Value = data_urodzenia.value };

			return osoba;
		}
	}
}
