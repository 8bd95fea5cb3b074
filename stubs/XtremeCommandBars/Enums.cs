// Stand-in for Codejock's command bars ActiveX (not available here): the enum values FormMain uses.
namespace XtremeCommandBars
{
    public enum XTPControlType { xtpControlButton = 1, xtpControlPopup = 2, xtpControlSplitButtonPopup = 3 }

    public enum XTPControlFlags { xtpFlagNone = 0, xtpFlagRightAlign = 1 }

    public enum XTPToolBarFlags { xtpFlagNone = 0, xtpFlagStretched = 1 }

    public enum XTPImageState { xtpImageNormal = 0 }

    public enum XTPKeyboardCuesShow { xtpKeyboardCuesShowWindowsDefault = 0 }

    public enum XTPToolTipStyle { xtpToolTipStandard = 0, xtpToolTipResource = 1 }

    public enum XTPToolTipIcon { xtpToolTipIconNone = 0 }
}
