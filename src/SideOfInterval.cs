namespace EcoStreet
{
    /// <summary>
    /// Which half of a forced-midnight night an interval lies in: Left before midnight, Right after,
    /// None in fixed control. Stored in schedule files by position, so the order must stay.
    /// </summary>
    public enum SideOfInterval { Left, Right, None }
}
