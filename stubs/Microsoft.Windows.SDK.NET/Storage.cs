// Stand-in for the Windows SDK (Windows.Storage and Windows.ApplicationModel.DataTransfer; not available off
// Windows): the files a drag and drop carries.
namespace Windows.Storage
{
	public interface IStorageItem
	{
		string Name { get; }
		string Path { get; }
	}

	public class StorageFile(string path) : IStorageItem
	{
		public string Path { get; } = path;
		public string Name => global::System.IO.Path.GetFileName(Path);
	}
}

namespace Windows.ApplicationModel.DataTransfer
{
	using Windows.Storage;

	public static class StandardDataFormats
	{
		public static string StorageItems => "Shell IDList Array";
		public static string Text => "Text";
	}

	/// <summary>What a drag carries: data by format, here only storage items.</summary>
	public class DataPackageView(IReadOnlyList<IStorageItem> storageItems)
	{
		public bool Contains(string formatId) => formatId == StandardDataFormats.StorageItems && storageItems.Count > 0;

		public Task<IReadOnlyList<IStorageItem>> GetStorageItemsAsync() => Task.FromResult(storageItems);
	}
}
