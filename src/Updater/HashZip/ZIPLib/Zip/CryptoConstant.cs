namespace Updater.HashZip.ZIPLib.Zip {
	internal enum CryptoMode
	{
		Encrypt,
		Decrypt,
	}

    /// <summary>
    /// AddOnly is 0, so an unset AddOrUpdateAction means AddOnly.
    /// </summary>
    internal enum AddOrUpdateAction { AddOnly, AddOrUpdate }
}
