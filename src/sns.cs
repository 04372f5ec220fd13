/*
 * Shares a screenshot with a caption and a store link through SocialConnector, running the capture
 * and the share in a coroutine.
 */
using System.Collections;
using UnityEngine;

public class sns : MonoBehaviour
{

    string text;
    string URL;

    private string imagePath
    {
        get { return Application.persistentDataPath + "/image.png"; }
    }

    public void _share()
    {
        StartCoroutine(Share());
    }

    public IEnumerator Share()
    {

        ScreenCapture.CaptureScreenshot("image.png");

        // Waiting one frame and then a further second gives the screenshot time to be written to
        // the file imagePath names before it is shared.
        yield return new WaitForEndOfFrame();

        if (Application.platform == RuntimePlatform.Android)
        {
            text = "逆脱出ゲーム　セキュリティ";
            URL = "https://play.google.com/store/apps/details?id=com.example.no46security";

        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // On any other platform neither field is assigned, so text and URL keep their earlier
            // values.
            text = string.Empty;
            URL = string.Empty;
        }

        yield return new WaitForSeconds(1f);

        SocialConnector.Share(text, URL, imagePath);

    }
}
