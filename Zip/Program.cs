/*
 * Zips the files directly inside directory args[1] into archive args[0], skipping subdirectories.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace Zip
{
	class Program
	{
		static void Main( string[] args )
		{
			FastZip zip = new FastZip();
			zip.CreateZip( args[ 0 ], args[ 1 ], false, "", "" );
		}
	}
}
