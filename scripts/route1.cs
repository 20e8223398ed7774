/*
 * Fills a fare panel from a grid of 29 NGUI buttons. Start finds each button by name and points
 * its click listener at ButtonClick. ButtonClick switches on the clicked object's name and writes
 * three things: a station name into Label2, a fare into Label4 and a route text into Label6.
 * Nothing is computed, because every value is a literal inside its own case. BUY later copies the
 * Label2 text into WholePosScript.end before loading the Subway scene, so whatever a button here
 * last wrote becomes the trip's end.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Expects a scene holding active objects Button1 to Button29 plus Label2, Label4 and Label6, and
/// each of the three labels must carry a UILabel component.
/// </summary>
public class route1 : MonoBehaviour
{
    private static Dictionary<string, int> dict;
    // Use this for initialization
    void Start()
    {
        // These 29 strings must match scene object names exactly, and each one has a matching case
        // in ButtonClick. A name added here without a new case would reach the default branch and
        // only log.
        List<string> names = new List<string> {"Button1","Button2","Button3", "Button4", "Button5", "Button6", "Button7",
                "Button8", "Button9", "Button10","Button11","Button12", "Button13", "Button14", "Button15", "Button16", "Button17",
                   "Button18","Button19", "Button20", "Button21", "Button22", "Button23","Button24","Button25", "Button26","Button27",
                    "Button28","Button29"};
        // The wiring runs once, in Start, so a button that is created or renamed later is never
        // hooked to ButtonClick.
        foreach (string name in names)
        {
            // GameObject.Find searches only active objects, so each button must be active at the
            // moment Start runs.
            GameObject go = GameObject.Find(name);
            // Get adds a UIEventListener to the button when it has none and returns that listener.
            // Assigning with = replaces any handler already on onClick rather than adding to it,
            // so ButtonClick becomes the button's only click handler.
            UIEventListener.Get(go).onClick = ButtonClick;
        }
    }
    /// <summary>
    /// UIEventListener passes in the clicked button itself. The three labels are looked up by name
    /// afresh on every click rather than cached, so they only need to exist when a click happens.
    /// </summary>
    public void ButtonClick(GameObject sender)
    {
        // Dispatch goes by the sender's name, not by its reference, so any object named like a
        // case gets that case's texts.
        switch (sender.name)
        {
            // Button1 is one of four cases that show this panel's highest fare, 6元; the other
            // three are Button27, Button28 and Button29.
            case "Button1":
                {
                    // Label2 holds the destination. Clicking Button1 and then BUY sets
                    // WholePosScript.end to exactly the string written here.
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "汉口北";
                    // The fare is stored as display text with its unit attached, not as a number,
                    // and each case supplies its own copy of it.
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "6元";
                    // Label6 gets a seven-row vertical route joined with \n: the first line name,
                    // two bar rows, the transfer stop, two more bar rows, then the second line
                    // name.
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    // C# forbids falling through to the next case, so every case has to end in
                    // break even after its three label writes.
                    break;
                }
            // Button2 opens a run of six cases, Button2 to Button7. They share the 5元 fare and the
            // route text and differ only in the station name.
            case "Button2":
                {
                    // This write overwrites whatever station an earlier click left, so the panel
                    // always reflects the most recent button pressed.
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "滠口新城";
                    // There is no price table anywhere in this class, so changing this stop's fare
                    // means editing only this literal.
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    // This is the same route string as in Button1. Because it is repeated as a
                    // literal, changing the transfer text means editing every case that contains
                    // it.
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button3 follows the Button2 pattern with a different station name, and it writes to
            // the same three label names, like every case.
            case "Button3":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "藤子岗";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button4 continues the 5元 run, and the first drop to 4元 comes at Button8.
            case "Button4":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "堤角";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // After clicking Button5 and then BUY, WholePosScript.end equals the station set on
            // the next line. WholePosScript.start stays at the fixed value that BUY assigns.
            case "Button5":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "新荣";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button6 writes the same fare and route as its neighbours, so moving between Button2
            // and Button7 visibly changes only Label2.
            case "Button6":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "丹水池";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button7 is the last 5元 case before the 4元 block.
            case "Button7":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "徐州新村";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // This is the first of eleven 4元 cases, Button8 through Button18. The block includes
            // Button13, which has the shorter route text.
            case "Button8":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "二七路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    // The route string is identical in every case except Button13, so Label6 only
                    // changes visibly when moving to or from Button13.
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button9 to Button12 continue the 4元 block, unchanged apart from the station name.
            case "Button9":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "头道街";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // The three writes run in order Label2, Label4, Label6 within this single synchronous
            // call, so the panel is complete before the next frame is drawn.
            case "Button10":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "黄浦路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // The only link between a button and its fare is the literal written in its case; a
            // button's position in the names list plays no part.
            case "Button11":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "三阳路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button12 is the last case before Button13 that keeps the full seven-row route text.
            case "Button12":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "大智路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button13 is the one case whose destination equals the transfer stop named in every
            // other route text, and it is the only case that gives Label6 a single line.
            case "Button13":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "循礼门";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    // With no transfer to show, Label6 holds just the first line name, so the
                    // label drops from seven rows to one after this click.
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线";
                    break;
                }
            // Button14 restores the seven-row route text, so switching from Button13 to Button14
            // changes all three labels.
            case "Button14":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "友谊路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button15 to Button18 close out the 4元 block.
            case "Button15":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "利济北路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button16 again differs from its neighbours only in the Label2 text.
            case "Button16":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "崇仁路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button17 keeps the shared 4元 fare and the shared route string.
            case "Button17":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "硚口路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button18 is the last 4元 case, and the fare rises back to 5元 from Button19.
            case "Button18":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "太平洋";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button19 opens a second 5元 run of eight cases, Button19 to Button26. It mirrors the
            // Button2 to Button7 run on the far side of the 4元 block.
            case "Button19":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "宗关";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button20 continues the second 5元 run.
            case "Button20":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "汉西一路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button21 keeps 5元 and the seven-row route.
            case "Button21":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "古田四路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button22 differs from Button21 only in its station string.
            case "Button22":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "古田三路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button23 is still within the 5元 run.
            case "Button23":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "古田二路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button24 is likewise 5元, with the shared route text.
            case "Button24":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "古田一路";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button25 is the second-to-last case of the 5元 run.
            case "Button25":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "舵落口";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button26 is the last 5元 case, and from Button27 on the fare is 6元.
            case "Button26":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "竹叶海";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button27 to Button29 return to 6元, the same fare as Button1, which makes four 6元
            // cases in all.
            case "Button27":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "额头湾";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "6元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button28 repeats Button27's fare and route with its own station name.
            case "Button28":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "五环大道";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "6元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // Button29 is the last name registered in Start and the last explicit case.
            case "Button29":
                {
                    GameObject.Find("Label2").GetComponent<UILabel>().text = "东吴大道";
                    GameObject.Find("Label4").GetComponent<UILabel>().text = "6元";
                    GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "循礼门\n" +
                                                                             "|\n" +
                                                                             "|\n" +
                                                                             "1号线";
                    break;
                }
            // This branch is reached when the sender's name matches no case. The labels then keep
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
