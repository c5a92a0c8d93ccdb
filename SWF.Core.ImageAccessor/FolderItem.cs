using System.Runtime.InteropServices;

namespace SWF.Core.ImageAccessor
{
	/// <summary>
	/// シェルのフォルダ項目です (ディスパッチのみ)。
	/// </summary>
	[ComImport, Guid("FAC32C80-CBE4-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	internal interface FolderItem
	{
	}
}
