namespace GoogleMobileAds.Api
{
  /// <summary>
  /// The user's gender.
  /// </summary>
  public enum Gender
  {
    /// <summary>
    /// Gender value available for targeting ad requests.
    /// </summary>
    Unknown, Male, Female
  }
}
