/// <summary>
/// Role Reversal's score, on the "ScoreManager" object.
/// </summary>
public class ScoreManagerRoleReversal : ScoreManagerMode
{
    public ScoreManagerRoleReversal() : base("RoleReversal", "RRFirstPlay", "YOUR_ROLE_REVERSAL_LEADERBOARD_ID")
    {
    }
}
