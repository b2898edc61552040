namespace Updater.HashZip.ZIPLib.Zip {
	/// <summary>
	/// An enum denoting the flavor of self-extractor to produce.
	/// </summary>
	public enum SelfExtractorFlavor
	{
		///  <summary>
		///  A self-extracting zip file that runs without a GUI - a simple command prompt window appears.
		///  </summary>
		ConsoleApplication,

		///  <summary>
		///  A self-extracting zip file that presents a graphical user interface upon execution.
		///  </summary>
		WinFormsApplication,
	}
}
