/*
 * Lazily creates a LinkOsSdkHelper, keeps it in the static Helper field, and returns it.
 */
namespace ConnectorConfig
{
	public static class LinkOsSdkHelperFactory
	{
		public static LinkOsSdkHelper GetLinkOsSdkHelper()
		{
			// Construction happens only while Helper is null; later calls return the stored
			// instance.
			if (LinkOsSdkHelper.Helper == null)
			{
				LinkOsSdkHelper.Helper = new LinkOsSdkHelper();
			}
			return LinkOsSdkHelper.Helper;
		}
	}
}
