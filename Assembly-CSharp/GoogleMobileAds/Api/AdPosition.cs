namespace GoogleMobileAds.Api
{
  /// <summary>
  /// The position to render an ad view.
  /// </summary>
  public enum AdPosition
  {
		/// <summary>
		/// Where a banner view is placed on the screen.
		/// </summary>
		Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight
  }
}
