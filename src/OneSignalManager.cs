/*
 * Starts the OneSignal push SDK when the scene starts, registering a static handler for opened
 * notifications and showing notifications as normal alerts even while the app is in focus.
 */
using OneSignalPush.MiniJSON;
using UnityEngine;

public class OneSignalManager : MonoBehaviour {

    private static OneSignal.NotificationOpened m_NotificationOpenedDelegate;

    private void Start()
    {
        OneSignal.StartInit("YOUR_ONESIGNAL_APP_ID")
            .HandleNotificationOpened(HandleNotificationOpened)
            .EndInit();

        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;
    }

    private static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {
        
    }

}
