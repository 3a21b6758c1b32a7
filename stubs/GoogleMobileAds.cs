// Stand-in for the Google Mobile Ads service (GoogleMobileAds.Api): no ad network here; a banner
// request is printed.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();

		public override string ToString() => "Banner";
	}

	public enum AdPosition { Top }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		readonly string unitId;
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView(string unitId, AdSize size, AdPosition position)
		{
			this.unitId = unitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd(AdRequest request) => Console.WriteLine("Banner ad requested: " + size + " at " + position + " for " + unitId);
	}
}
