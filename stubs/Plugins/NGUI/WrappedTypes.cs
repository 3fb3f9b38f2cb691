// NGUI replacement: NGUI types that the game's Lua binder wraps and nothing here calls:
// declared plainly, with no members.

public class Localization { }
public class NGUIText
{
    public enum Alignment { }
}
public class SpringPanel { }
public class TweenPosition { }
public class TweenRotation { }
public class TweenScale { }
public class TweenWidth { }
public class UIAnchor { }
public class UIBasicSprite
{
    public enum FillDirection { }

    public enum Flip { }
}
public class UIButtonColor { }
public class UICamera { }
public class UICenterOnChild { }
public class UICloseOnClick { }
public class UIDragDropItem { }
public class UIDragScrollView { }
public class UIFont { }
public class UIInput { }
public class UIPopupList { }
public class UIScrollBar { }
public class UISlider { }
public class UISpriteData { }
public class UITable { }
public class UITexture { }
public class UIToggle { }
public class UITweener
{
    public enum Method { }
}
public class UIViewport { }
public class UIWidgetContainer { }
public class UIWrapContent { }
