/*
 * Window and feedback events, each holding at most one value that its constructor sets: a popup
 * format, a window name or a feedback rate.
 */
namespace Analytics.Events.FVC
{
    public class ShowLowResolutionPopupEvent : IEvent
    {
        public ShowLowResolutionPopupEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class WindowLostFocusEvent : IEvent
    {
        public WindowLostFocusEvent(string name)
        {
            WindowName = name;
        }

        public string WindowName { get; }
    }

    public class FeedbackBannerClosedEvent : IEvent
    {
        public FeedbackBannerClosedEvent() { }
    }

    public class FeedbackBannerShownEvent : IEvent
    {
        public FeedbackBannerShownEvent() { }
    }

    public class FeedbackSentEvent : IEvent
    {
        /// <summary>
        /// The rate is stored as given, since no range is checked here.
        /// </summary>
        public FeedbackSentEvent(int rate)
        {
            Rate = rate;
        }
        public int Rate { get; }
    }
}
