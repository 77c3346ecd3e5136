using HtmlAgilityPack;

namespace Dravitia.TextConverter.Html
{
	/// <summary>
	/// Class to ensure legacy behavior of HtmlAgilityPack where P-tags were closed implicitly
	/// </summary>
	public static class HtmlAgilityPackLegacyBehaviorHelper
	{
		private static readonly object _switchLock = new object();
		/// <summary>
		/// Ensure that HtmlAgilityPack will use the legacy behavior it had before version 1.7.
		/// 
		/// This ensures that P tags are not implicitly closed anymore
		/// </summary>
		public static void EnsureHtmlAgilityPackLegacyBehavior()
		{
			// Double-checked lock: the unlocked read skips locking once the flag is already false,
			// and the second read stops two threads from both switching it.
			if (HtmlDocument.DisableBehaviorTagP)
			{
				lock (_switchLock)
				{
					if (HtmlDocument.DisableBehaviorTagP)
					{
						HtmlDocument.DisableBehaviorTagP = false;
					}
				}
			}
		}
	}
}
