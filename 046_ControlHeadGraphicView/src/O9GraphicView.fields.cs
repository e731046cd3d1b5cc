namespace ControlHeadGraphicView
{
    /// <summary>
    /// Whether each scrolling callout label of the picture is moving; the scrolling handlers read
    /// and set them, and no piece declared them.
    /// </summary>
    public partial class O9GraphicView
    {
        private bool isBottomButton1IndexAnimating;
        private bool isBottomButton2IndexAnimating;
        private bool isBottomButton3IndexAnimating;
        private bool isBottomButton4IndexAnimating;
        private bool isBottomButton5IndexAnimating;
        private bool isLightbarLeftIndexAnimating;
        private bool isLightbarRightIndexAnimating;
        private bool isLightbarTopIndexAnimating;
        private bool isPursuitButton0IndexAnimating;
        private bool isPursuitButton1IndexAnimating;
        private bool isPursuitButton2IndexAnimating;
        private bool isPursuitButton3IndexAnimating;
        private bool isTopButton1ChannelAnimating;
        private bool isTopButton1IndexAnimating;
        private bool isTopButton1ZoneAnimating;
        private bool isTopButton2ChannelAnimating;
        private bool isTopButton2IndexAnimating;
        private bool isTopButton2ZoneAnimating;
        private bool isTopButton3ChannelAnimating;
        private bool isTopButton3IndexAnimating;
        private bool isTopButton3ZoneAnimating;
        private bool isTopButton4ChannelAnimating;
        private bool isTopButton4IndexAnimating;
        private bool isTopButton4ZoneAnimating;
        private bool isTopButton5ChannelAnimating;
        private bool isTopButton5IndexAnimating;
        private bool isTopButton5ZoneAnimating;
    }
}
