/*
 * Drives a rating panel: when enabled, it fills its text and reward amounts from saved
 * preferences, either a fixed text with no reward or a text plus gem and coin rewards read from a
 * plist kept in preferences. Sending a rating grants those rewards, opens an external page,
 * records that rating happened and shrinks the panel away, while closing only shrinks it. Both
 * paths call the win screen again if it is active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RatingManager : MonoBehaviour
{
    /// <summary>
    /// Must be set before the panel is enabled, because only OnEnable reads it.
    /// </summary>
    public static bool showRateStand;
    public Text TextRate;
    public int numberAddCoin;
    public int NumberAddGem;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnEnable()
    {
        if (showRateStand)
        {
            TextRate.text = PlayerPrefs.GetString("rateTextStand");
            NumberAddGem = 0;
            numberAddCoin = 0;
        }
        else
        {
            TextRate.text = PlayerPrefs.GetString("rateText");
            // Throws if either reward key is missing or holds a value that is not an integer.
            var content = (Dictionary<string, object>)PlistCS.Plist.readPlistSource(PlayerPrefs.GetString("KEY_CONTENT_PLIST"));
            NumberAddGem = int.Parse(content["numberGemReward"].ToString());
            numberAddCoin = int.Parse(content["numberCoinReward"].ToString());
        }
    }
    public void closeRate() {
        // Estimated time keeps the shrink running even when the game's time scale is zero.
        LeanTween.scale(gameObject, Vector3.zero, 0.2f).setUseEstimatedTime(true).setEase(LeanTweenType.easeInBack).setOnComplete(() =>
        {
            gameObject.SetActive(false);
        });
        if (GameManage.instance && GameManage.instance._gameWin.activeInHierarchy)
        {
            GameManage.instance.GameWin();
        }
    }
    public void SendRate()
    {
        GameConstan.AddGem(NumberAddGem);
        GameConstan.AddCoin(numberAddCoin);
        // Zeroing after the grant means a second tap adds nothing until OnEnable runs again.
        NumberAddGem = 0;
        numberAddCoin = 0;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.cook.cookinggameforgirls");
        PlayerPrefs.SetInt("isAlreadyRateGame", 1);
        LeanTween.scale(gameObject, Vector3.zero, 0.2f).setUseEstimatedTime(true).setEase(LeanTweenType.easeInBack).setOnComplete(() =>
        {
            gameObject.SetActive(false);
        });
        SoundManager.instance.SoundButtonClosed();
        if (GameManage.instance && GameManage.instance._gameWin.activeInHierarchy)
        {
            GameManage.instance.GameWin();
        }
    }  
}
