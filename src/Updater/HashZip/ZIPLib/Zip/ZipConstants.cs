using System;

namespace Updater.HashZip.ZIPLib.Zip {
	/// <summary>
	/// Describes the action to be taken when an error is encountered
	/// while opening or reading files for compression or extraction.
	/// </summary>
	public enum ZipErrorAction {
		/// <summary>
		/// Throw an exception when an error occurs while zipping.
		/// </summary>
		Throw,
		/// <summary>
		/// Skip the file for which there's an error and continue.
		/// </summary>
		Skip,
		/// <summary>
		/// Retry the operation that caused the error.
		/// </summary>
		Retry,
		/// <summary>
		/// Invoke the error event.
		/// </summary>
		InvokeErrorEvent,
	}


	/// <summary>
	/// An enum that specifies the action to take when the selected entries to be
	/// extracted already exist on disk.
	/// </summary>
	public enum ExtractExistingFileAction {
		/// <summary>
		/// Throw an exception when extracting an entry would overwrite an existing file.
		/// </summary>
		Throw,
		/// <summary>
		/// When extracting an entry would overwrite an existing file, overwrite the file silently.
		/// </summary>
		OverwriteSilently,
		/// <summary>
		/// When extracting an entry would overwrite an existing file, don't overwrite the file.
		/// </summary>
		DoNotOverwrite,
		/// <summary>
		/// When extracting an entry would overwrite an existing file, instead invoke the ExtractProgress
		/// event.
		/// </summary>
		InvokeExtractProgressEvent
	}

	/// <summary>
	///   An enum that specifies whether to use Zip64 extensions when saving a zip archive.
	/// </summary>
	public enum Zip64Option {
		/// <summary>
		/// Do not use Zip64 extensions.
		/// </summary>
		Never = 0,
		/// <summary>
		/// Default behavior, the same as Never.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Always use Zip64 extensions.
		/// </summary>
		Always = 2,
		/// <summary>
		///   Use Zip64 extensions only when they are needed.
		/// </summary>
		AsNecessary = 1,
	}

	/// <summary>
	///   Indicates the source of a <c>ZipEntry</c>.
	/// </summary>
	public enum ZipEntrySource {
		/// <summary>
		///   The entry was added from the file system.
		/// </summary>
		FileSystem = 1,

		/// <summary>
		///   The entry was added from a stream.
		/// </summary>
		Stream = 2,

		/// <summary>
		///   Indicates the source of the <c>ZipEntry</c> is an existing <c>ZipFile</c>.
		/// </summary>
		ZipFile = 3,

		/// <summary>
		///   n/a.
		/// </summary>
		None = 0
	}


	/// <summary>
	///   Options for the timestamp to be attached to a <c>ZipEntry</c>.
	/// </summary>
	[Flags]
	public enum ZipEntryTimestamp {
		/// <summary>
		///   No timestamp option selected.
		/// </summary>
		None = 0,

		/// <summary>
		///   Uses DOS time format which has a granularity of multiples of two (2) seconds.
		/// </summary>
		DOS = 1,

		/// <summary>
		///   Uses Windows time format which has a granularity of 100 nanoseconds.
		/// </summary>
		Windows = 2,

		/// <summary>
		///   Uses Unix time format which has a granularity of one (1) second.
		/// </summary>
		Unix = 4,

		/// <summary>
		///   Uses InfoZip's (prototype) NTFS "extended timestamp" block, which has a granularity
		///   of 100 nanoseconds.
		/// </summary>
		InfoZip1 = 8,
	}
}
