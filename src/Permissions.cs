/*
 * Holds one static flag that any code in the assembly can read or set.
 */
namespace GarbeLor
{
	using System.Drawing.Design;
	using System.Resources;

	internal sealed class Permissions
	{
		private static bool isModbusMiniEabled;
		
		public static bool IsModbusMiniEabled
		{
			get
			{
				return isModbusMiniEabled;
			}
			set
			{
				isModbusMiniEabled = value;
			}
		}
	}
}
