namespace bazaCEDataSetUtil {
    using System;
    
    
		public class DesignerUtil
		{
			//--> Determine design time or not.
			public static bool IsDesignTime()
			{
				// The full name ends with the public key token of the assembly that defines int,
				// so only that token is compared; the two tokens differ, so at most one method
				// returns true.
				System.Reflection.Assembly coreAssembly = typeof(int).Assembly;
				if (coreAssembly != null)
				{
					// Upper-casing makes the match ignore the case of the token's hex digits.
					if (coreAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
					{
						return true;
					}
				}

				return false;
			}

			//--> Determine run time or not.
			public static bool IsRunTime()
			{
				System.Reflection.Assembly coreAssembly = typeof(int).Assembly;
				if (coreAssembly != null)
				{
					if (coreAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
					{
						return true;
					}
				}

				return false;
			}
		}
}
