/*
 * Runs a click-driven lookup table for 28 buttons. Start finds Button1 to Button28 by name and
 * assigns ButtonClick as each one's NGUI onClick delegate. ButtonClick switches on the clicked
 * object's name and writes a station name into Label2, a fare into Label4 and a route text into
 * Label6. Nearly every entry routes 2号线 to 洪山广场 to 4号线, so the fares carry most of the variation
 * between cases. Button names, case labels and the three label names are all matched as exact
 * strings at run time, so any rename in the scene must be mirrored here.
 */
using UnityEngine;
using System.Collections.Generic;
public class route4 : MonoBehaviour {
    private static Dictionary<string, int> map;

    // Use this for initialization
    void Start()
    {
        // Button25 to Button28 extend the 24 names that route3 uses. GameObject.Find returns only
        // active objects, so the lookup returns null for any button that is hidden when Start
        // runs.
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
        ButtonList.Add("Button25");
        ButtonList.Add("Button26");
        ButtonList.Add("Button27");
        ButtonList.Add("Button28");
        // Every listed name is wired to the same method, which tells the buttons apart only by
        // sender.name.
        foreach (var ButtonElement in ButtonList)
        {
            GameObject ButtonObj = GameObject.Find(ButtonElement);
            // Assigning with = replaces any earlier onClick delegate on that object. If route3
            // also runs in this scene, Button1 to Button24 keep whichever script's Start ran last,
            // while Button25 to Button28 are wired only here.
            UIEventListener.Get(ButtonObj).onClick = ButtonClick;
        }
    }

    /// <summary>
    /// NGUI invokes this with the clicked GameObject. Every listed case sets all three labels, so
    /// after a listed button is clicked the screen shows one complete entry, never a mix of two
    /// clicks.
    /// </summary>
    public void ButtonClick(GameObject sender)
    {

        // This is an exact, case-sensitive match on the object name. Label2, Label4 and Label6 are
        // found again with GameObject.Find on every click, so they must be active at click time,
        // and each needs a UILabel for GetComponent to return.
        switch (sender.name)
        {
            // Across the button order, fares run 4元 for Button1 to Button6, 3元 for Button7 to
            // Button10, 2元 for Button11 to Button15, 3元 for Button16 to Button18, 4元 for Button19
            // to Button24 and 5元 for Button25 to Button28. They are lowest in the middle of the
            // list.
            case "Button1":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "武汉火车站";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                // The route text is stacked vertically in seven rows: the line name, two | rows as
                // a connector, the interchange 洪山广场, two more | rows, then 4号线.
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button2":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "杨春湖";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button3":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "工业四路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button4":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "仁和路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button5":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "园林路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button6":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "罗家港";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button7 is where the fare first drops, to 3元, while the route text stays the same as
            // in Button1 to Button6.
            case "Button7":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "铁机路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button8":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "岳家嘴";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button9":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "东亭";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button10":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "青鱼嘴";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button11 starts the 2元 band, and it still shows the interchange route.
            case "Button11":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "楚河汉街";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button12 is the interchange station itself, so its route is just 2号线 with no
            // connector rows.
            case "Button12":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "洪山广场";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线";
                break;
            // Button13 also shows only 2号线. It and Button12 are the only entries without the 洪山广场
            // interchange.
            case "Button13":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "中南路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线";
                break;
            case "Button14":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "梅苑小区";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button15":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "武昌火车站";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "2元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // After the 2元 band the fare climbs again, to 3元 here through Button18.
            case "Button16":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "首义路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button17":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "复兴路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button18":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "拦江路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "3元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button19 returns to 4元, which holds through Button24.
            case "Button19":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "钟家村";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button20":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "汉阳火车站";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button21":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "五里墩";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button22":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "七里庙";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button23":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "十里铺";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // route3's Button16 shows this same station, 王家湾, via 中南路, while this entry routes it
            // via 洪山广场. The two tables are independent strings.
            case "Button24":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "王家湾";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "4元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button25 to Button28 exist only in this script's list and carry the highest fare
            // here, 5元.
            case "Button25":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "玉龙路";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button26":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "永安堂";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            case "Button27":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "孟家铺";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Button28 is the last case. Adding a Button29 needs both a name in Start and a case
            // here, or its click ends in default.
            case "Button28":
                GameObject.Find("Label2").GetComponent<UILabel>().text = "黄金口";
                GameObject.Find("Label4").GetComponent<UILabel>().text = "5元";
                GameObject.Find("Label6").GetComponent<UILabel>().text = "2号线\n|\n|\n洪山广场\n|\n|\n4号线";
                break;
            // Unlisted sender names only log none, and the labels keep the previous entry.
            default:
                Debug.Log("none");
                break;
        }
    }

    // Update is called once per frame
    void Update () {
	
	}
}
