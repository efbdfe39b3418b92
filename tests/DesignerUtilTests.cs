/*
 * Asserts that DesignerUtil reports design time, and not run time, inside the test process.
 */
using bazaCEDataSetUtil;
using Xunit;

namespace Tests
{
	public class DesignerUtilTests
	{
		[Fact]
		public void MonoMscorlibTokenCountsAsDesignTime()
		{
			Assert.True(DesignerUtil.IsDesignTime());
			Assert.False(DesignerUtil.IsRunTime());
		}
	}
}
