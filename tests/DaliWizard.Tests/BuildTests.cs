using System.Linq;
using Xunit;

namespace DaliWizard.Tests
{
	public class BuildTests
	{
		[Fact]
		public void AssemblyHoldsTheProjectTypes()
		{
			var types = typeof(Common.AccessRight).Assembly.GetTypes();
			Assert.Contains(types, t => t.FullName == "Common.AccessRight");
		}
	}
}
