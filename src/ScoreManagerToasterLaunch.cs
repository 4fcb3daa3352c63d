/// <summary>
/// Toaster Launch's score, on the "ScoreManager" object.
/// </summary>
public class ScoreManagerToasterLaunch : ScoreManagerMode
{
    public ScoreManagerToasterLaunch() : base("ToasterLaunch", "TLFirstPlay", "YOUR_TOASTER_LAUNCH_LEADERBOARD_ID")
    {
    }
}
