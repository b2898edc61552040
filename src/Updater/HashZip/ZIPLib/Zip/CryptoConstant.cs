/*
 * Encrypt-or-decrypt direction, and whether adding an entry may also update an existing one.
 */
namespace Updater.HashZip.ZIPLib.Zip {
	internal enum CryptoMode
	{
		Encrypt,
		Decrypt,
	}

    internal enum AddOrUpdateAction { AddOnly, AddOrUpdate }
}
