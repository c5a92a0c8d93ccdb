/*
 * Exposes a COM folder through IDispatch, to find an item by name and read its detail columns.
 */
using System.Runtime.InteropServices;

namespace SWF.Core.ImageAccessor
{
	[ComImport, Guid("BBCBDE60-C3FF-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	internal interface Folder
	{
		FolderItem ParseName(string name);
		string GetDetailsOf(object item, int index);
	}
}
