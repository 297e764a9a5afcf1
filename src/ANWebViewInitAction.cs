/*
 * Declares shared enumerations for camera capture, activity results, dialog outcomes, banner
 * sizes, in-app resolutions, months, leaderboard time spans and collections, connection and
 * achievement states, plus two callback delegate types, one taking a CEvent and one taking
 * nothing.
 */
using UnityEngine;

public enum AN_CameraCaptureType {
	Thumbnail,
	FullSizePhoto
}


/// <summary>
/// The explicit values match Android's activity result constants, where OK is -1 and CANCELED is 0.
/// </summary>
public enum AdroidActivityResultCodes {
    RESULT_OK = -1,
    RESULT_CANCELED = 0,
    RESULT_FIRST_USER = 1
}

public enum AndroidDialogResult {
    YES,
    NO,
    RATED,
    REMIND,
    DECLINED,
    CLOSED
}

public enum GADBannerSize {
    BANNER =  1,
    SMART_BANNER = 2,
    FULL_BANNER = 3,
		LEADERBOARD = 4,
		MEDIUM_RECTANGLE = 5
}

public enum GADInAppResolution  {
    RESOLUTION_SUCCESS = 0,
    RESOLUTION_FAILURE = 1,
    RESOLUTION_INVALID_PRODUCT =  2,
    RESOLUTION_CANCELLED =  3
}

public enum AndroidMonth {
    JANUARY,
    FEBRUARY,
    MARCH,
    APRIL,
    MAY,
    JUNE,
    JULY,
    AUGUST,
    SEPTEMBER,
    OCTOBER,
    NOVEMBER,
    DECEMBER
}

public enum GCBoardTimeSpan {
    TODAY,
    WEEK,
    ALL_TIME
}

public enum GCCollectionType {
    FRIENDS,
    GLOBAL
}


public enum GPConnectionState {
    STATE_UNCONFIGURED,
    STATE_DISCONNECTED,
    STATE_CONNECTING,
    STATE_CONNECTED
}

public enum GPBoardTimeSpan {
    TODAY,
    WEEK,
    ALL_TIME
}

/// <summary>
/// GLOBAL is 0 here but FRIENDS is 0 in GCCollectionType, so converting between the two collection
/// enums by integer swaps their meaning.
/// </summary>
public enum GPCollectionType {
    GLOBAL,
    FRIENDS
}

public enum GPAchievementState {
		STATE_UNLOCKED,
    STATE_REVEALED,
    STATE_HIDDEN
}

public enum GPAchievementType {
		TYPE_STANDARD,
    TYPE_INCREMENTAL
}

public delegate void DataEventHandlerFunction(CEvent e);

public delegate void EventHandlerFunction();
