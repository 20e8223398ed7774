/*
 * Wires 24 NGUI buttons to one click handler and, on a click, fills three labels with a fixed
 * entry for that button: a station name in Label2, a fare in Label4 and a route text in Label6.
 * Start looks up each button by its name, Button1 to Button24, and assigns ButtonClick as its
 * onClick delegate. ButtonClick then switches on the clicked object's name to choose the strings.
 * The button names in Start and the case labels in ButtonClick must match exactly. The labels are
 * looked up again on every click, so they must exist and be active whenever a button is pressed.
 */
using UnityEngine;
using System.Collections.Generic;

public class route3 : MonoBehaviour {
    private static Dictionary<string, int> map;

    // Use this for initialization
    void Start() {
        // These are the exact GameObject names in the scene. GameObject.Find returns only active
        // objects, so each button must be active when Start runs or its lookup comes back null.
        List<string> ButtonList = new List<string>();
        ButtonList.Add("Button1");
        ButtonList.Add("Button2");
        ButtonList.Add("Button3");
        ButtonList.Add("Button4");
        ButtonList.Add("Button5");
        ButtonList.Add("Button6");
        ButtonList.Add("Button7");
        ButtonList.Add("Button8");
        ButtonList.Add("Button9");
        ButtonList.Add("Button10");
        ButtonList.Add("Button11");
        ButtonList.Add("Button12");
        ButtonList.Add("Button13");
        ButtonList.Add("Button14");
        ButtonList.Add("Button15");
        ButtonList.Add("Button16");
        ButtonList.Add("Button17");
        ButtonList.Add("Button18");
        ButtonList.Add("Button19");
        ButtonList.Add("Button20");
        ButtonList.Add("Button21");
        ButtonList.Add("Button22");
        ButtonList.Add("Button23");
        ButtonList.Add("Button24");
        // Every name gets the same handler, and ButtonClick tells the buttons apart only by
        // sender.name.
        foreach (var ButtonElement in ButtonList)
        {
            GameObject ButtonObj = GameObject.Find(ButtonElement);
            // Plain assignment replaces any onClick delegate already set on that button rather
            // than adding to it. route4 wires the same names, Button1 to Button24, so if both
            // scripts run in one scene, each of those buttons keeps whichever script's Start ran
            // last.
            UIEventListener.Get(ButtonObj).onClick = ButtonClick;
        }
    }

    /// <summary>
    /// NGUI calls this with the clicked button's GameObject. Each case writes all three labels, so
    /// a click fully replaces whatever the previous click showed, and nothing is kept between
    /// clicks.
    /// </summary>
    public void ButtonClick(GameObject sender)
    {

        // The match is exact and case-sensitive. A renamed button, or one added to Start without a
        // matching case, falls through to default and leaves the labels unchanged.
        switch (sender.name)
        {
            // Button1's route is just the line name, so no interchange is shown. Its fare of 6元 is
            // the highest in this table.
            case "Button1":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "宏图大道";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "6元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线";
                break;
            // Route texts are stacked top to bottom: a line, two rows of | as a connector, the
            // interchange station, two more | rows, then the next line. Here that reads 2号线, |, |,
            // 宏图大道, |, |, 3号线, which is one interchange in seven rows.
            case "Button2":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "市民之家";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n宏图大道\n|\n|\n3号线";
                break;
            case "Button3":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "后湖大道";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button4":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "兴业路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button5":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "二七小路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button6":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "罗家庄";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button7":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "赵家条";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button8":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "惠济二路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button9":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "香港路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button10":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "菱角湖";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            // Like Button1, Button11 shows only 2号线 and no interchange. Its 4元 is the lowest fare
            // in this table.
            case "Button11":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "范湖";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线";
                break;
            case "Button12":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "云飞路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            case "Button13":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "武汉商务区";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n范湖\n|\n|\n3号线";
                break;
            // Button14 has the longest route text, with two interchanges: 2号线 to 循礼门, then 1号线 to
            // 宗关, then 3号线, in thirteen rows. Button15's station is 宗关, and its route is this one
            // cut off after 1号线.
            case "Button14":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "双墩";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n循礼门\n|\n|\n1号线\n|\n|\n宗关\n|\n|\n3号线";
                break;
            case "Button15":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "宗关";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n循礼门\n|\n|\n1号线";
                break;
            case "Button16":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "王家湾";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n中南路\n|\n|\n4号线";
                break;
            // Button17 to Button24 share one identical route text with two interchanges, 中南路 and
            // 王家湾. It uses single | rows, so it fits in nine rows instead of the thirteen that
            // Button14 uses.
            case "Button17":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "龙阳村";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button18":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "陶家岭";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button19":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "四新大道";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button20":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "汉阳客运站";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button21":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "三角湖";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button22":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "体育中心";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button23":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "东风公司";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            case "Button24":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "沌阳大道";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线";
                break;
            // This is reached for any sender name not listed above. It only logs none and does not
            // clear the labels, so the previous selection stays on screen.
            default:
                Debug.Log("none");
                break;
        }
    }
}
