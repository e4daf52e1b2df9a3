/*
 * Checks that the localized description attribute turns a key into its entry text, whether read
 * through TypeDescriptor or straight from the attribute, and that a key with no entry gives a null
 * description.
 */
namespace DevExpress.XtraScheduler.Extensions.Utils {
	using System.ComponentModel;
	using Xunit;

	public class DescriptionTests {
		/// <summary>
		/// PropertyShowsEntryText reads this attribute's text back through TypeDescriptor.
		/// </summary>
		[DevExpressXtraSchedulerExtensionsLocalizedDescription("Start")]
		public int Start { get; set; }

		[Fact]
		public void PropertyShowsEntryText() {
			Assert.Equal("Start time", TypeDescriptor.GetProperties(this)["Start"].Description);
		}

		[Fact]
		public void SecondReadGivesSameText() {
			var attribute = new DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute("Start");
			Assert.Equal("Start time", attribute.Description);
			Assert.Equal("Start time", attribute.Description);
		}

		[Fact]
		public void KeyWithNoEntryGivesNull() {
			Assert.Null(new DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute("Missing").Description);
		}
	}
}
