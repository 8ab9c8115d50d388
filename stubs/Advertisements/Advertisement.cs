// Stand-in for the ad network, which is a service and is not rebuilt: no video is shown, and each
// one is reported as watched to the end. Only what AdmAnuncios calls.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static void Show(string placementId, ShowOptions options)
		{
			options.resultCallback(ShowResult.Finished);
		}
	}
}
