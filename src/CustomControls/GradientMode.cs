namespace CustomControls
{
    /// <summary>
    /// How GradientPanelCustom fills its background.
    /// </summary>
    public enum GradientMode { Horizontal, Vertical, BackwardDiagonal, ForwardDiagonal, Angle, Centre }
}
