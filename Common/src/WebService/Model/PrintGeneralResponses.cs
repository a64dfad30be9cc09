/*
 * Fixed user-facing texts: two report the outcome of a print request and five report a document's
 * print status. Each get-only property returns the same string every time.
 */
namespace Common.WebService.Model
{
	public static class PrintGeneralResponses
	{
		public static string DocumentEnqueued { get; } = "Deklaracja przyjęta do wydruku";
		public static string DocumentAlreadyEnqueued { get; } = "Deklaracja już oczekuje na wydruk";

		public static string StatusWaiting { get; } = "Deklaracja oczekuje na wydruk";
		public static string StatusNotRequested { get; } = "Deklaracja nie została zlecona do drukowania";
		public static string StatusPrinted { get; } = "Deklaracja wydrukowana";
		public static string StatusPrintError { get; } = "Deklaracja nie została wydrukowana ponieważ zawiera błędy";
		public static string StatusFileMissing { get; } = "Wydruk deklaracji nie został odnaleziony na dysku";
	}
}
