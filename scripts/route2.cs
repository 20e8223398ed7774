/*
 * Drives a two-label fare panel from 28 NGUI buttons. Start wires Button_01 to Button_28 to
 * ButtonClick, and ButtonClick switches on the clicked name to write a station name into Label2
 * and a fare into Label4. No case touches Label6, so any route text there stays as the scene or
 * earlier code left it. Fares fall as the button number rises, from 5元 down to 2元. BUY later reads
 * Label2 as the trip end.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Expects active scene objects with the zero-padded names listed in Start, plus Label2 and Label4
/// each carrying a UILabel.
/// </summary>
public class route2 : MonoBehaviour
{
    private static Dictionary<string, int> dict;
    // Use this for initialization
    void Start()
    {
        // The names are zero-padded, as in Button_01, and must match the scene objects and the
        // case labels character for character.
        List<string> names = new List<string> {"Button_01","Button_02","Button_03", "Button_04", "Button_05", "Button_06", "Button_07",
                "Button_08", "Button_09", "Button_10","Button_11","Button_12", "Button_13", "Button_14", "Button_15", "Button_16", "Button_17",
                   "Button_18","Button_19", "Button_20", "Button_21", "Button_22", "Button_23","Button_24","Button_25", "Button_26","Button_27","Button_28"};
        // The buttons are wired once in Start, so a button that is inactive or absent at that
        // moment is never hooked up.
        foreach (string name in names)
        {
            GameObject go = GameObject.Find(name);
            // Assigning with = replaces any handler already on the listener's onClick, so
            // ButtonClick becomes each button's only click handler.
            UIEventListener.Get(go).onClick = ButtonClick;
        }
    }
    /// <summary>
    /// UIEventListener passes in the clicked button, and both labels are found by name on every
    /// click.
    /// </summary>
    public void ButtonClick(GameObject sender)
    {
        // The match is on the object's name, so any object carrying one of these names produces
        // that case's texts.
        switch (sender.name)
        {
            // Button_01 to Button_09 all show 5元, the highest fare in this panel.
            case "Button_01":
                {
                    // Only the station and the fare are written; with Label6 left alone, a route
                    // shown there earlier remains on screen beside the new station.
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "天河机场";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_02":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "航空总部";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_03":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "宋家岗";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_04":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "巨龙大道";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_05":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "盘龙城";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_06":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "宏图大道";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_07":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "常青城";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_08":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "金银潭";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            case "Button_09":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "常青花园";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    break;
                }
            // The fare drops to 4元 here and stays there through Button_14.
            case "Button_10":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "长港路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    break;
                }
            case "Button_11":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "汉口火车站";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    break;
                }
            case "Button_12":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "范湖";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    break;
                }
            case "Button_13":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "王家墩东";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    break;
                }
            case "Button_14":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "青年路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    break;
                }
            // The 3元 fares run from Button_15 to Button_22.
            case "Button_15":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "中山公园";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            // Button_16 writes the same station string that route1 uses as its transfer stop, yet
            // this panel shows no route for it because Label6 is never set.
            case "Button_16":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "循礼门";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_17":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "江汉路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_18":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "积玉桥";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_19":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "螃蟹岬";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_20":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "小龟山";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_21":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "洪山广场";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            case "Button_22":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "中南路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                    break;
                }
            // 2元, the lowest fare in either panel, starts here and holds to the final case.
            case "Button_23":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "宝通寺";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                    break;
                }
            case "Button_24":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "街道口";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                    break;
                }
            case "Button_25":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "广埠屯";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                    break;
                }
            case "Button_26":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "虎泉";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                    break;
                }
            // Button_28 is the last case and shares 2元 with the cases just before it.
            case "Button_28":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "光谷广场";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                    break;
                }
            // This branch is reached for a sender whose name has no case. Label2 and Label4 keep
            // their previous text, and only "none" is logged.
            default:
                {
                    Debug.Log("none");
                    break;
                }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
