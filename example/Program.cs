/*
 * Prints to the console whether DesignerUtil reports design time and run time.
 */
using System;
using bazaCEDataSetUtil;

namespace Example
{
	static class Program
	{
		static void Main()
		{
			Console.WriteLine("IsDesignTime: " + DesignerUtil.IsDesignTime());
			Console.WriteLine("IsRunTime: " + DesignerUtil.IsRunTime());
		}
	}
}
